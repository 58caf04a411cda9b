using PelreTix;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace DmsProtocol_V1
{
    [DisplayName("CTBeamFormingMic")]
    [RmrTypeMap(typeof(CBMACTMicrophone))]
    public class CBMACTMicrophone : IRRoomRObj, IRChannel, IRInput, INotifyPropertyChanged, IWPropertyChannel, IRRoutableChannel, IRBaseObj, IDisposable, IHaveFilters, IHaveNoiseCancellation, IHaveGate, IBMACTConfig, IBMAZones, IHaveHDEchoCanceller
    {
        #region ---------- private members ----------
        //members
        SCTBeamFormingMicrophone _CTBeamFormingMicrophone;
        CFilter[] _Filter = new CFilter[4];
        CGate _Gate = new CGate();
        CNoiseCancellation _NoiseCancellation = new CNoiseCancellation();
        CLocationID _LocationID = new CLocationID();
        CBFZone[] _BFZone = new CBFZone[6];

        EEditMode _editMode;
        bool _canEditRuntime;
        bool _allowSendingCommands;
        string _groupName;
        uint _groupID;
        ICommandConsumer _commandConsumer;

        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        protected bool _SendNotification = true;

        /// <summary>
        /// Storage structure of the CTBeamFormingMicrophone properties
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SCTBeamFormingMicrophone
        {
            public Decimal Gain;
            public Byte MixerSelection;
            public Byte NonLinearProcessing;
            public Byte HDEchoCancelMode;
            public UInt32 ID;
            public String ChannelName;
            public String ChannelSecondaryName;
            public Byte Mute;
            public Decimal GainMin;
            public Decimal GainMax;
            public UInt32 ModelID;
            public Byte MuteColor;
            public Byte UnmuteColor;
            public Byte PoeSwitchPosition;
            public Byte MuteBrightness;
            public Byte UnMuteBrightness;
            public Byte MuteLedBlinkMode;
            public Byte CTBFMode;
            public Int16 RefGain;
            public Byte AutomaticLevelControlEnable;
            public Byte HDEchoCancelEnable;
            public UInt32 DeviceID;
            public Byte UnMuteLedBlinkMode;
        }
        #endregion ---------- private members ----------

        // constructors
        #region ---------- constructors ----------
        /// <summary>
        /// CTBeamFormingMicrophone constructor
        /// </summary>
        public CBMACTMicrophone()
        {
            //initialize strings and arrays

            _CTBeamFormingMicrophone.ChannelName = string.Empty;
            _CTBeamFormingMicrophone.ChannelSecondaryName = string.Empty;
            _Filter[0] = new CFilter();
            _Filter[1] = new CFilter();
            _Filter[2] = new CFilter();
            _Filter[3] = new CFilter();
            _BFZone[0] = new CBFZone();
            _BFZone[1] = new CBFZone();
            _BFZone[2] = new CBFZone();
            _BFZone[3] = new CBFZone();
            _BFZone[4] = new CBFZone();
            _BFZone[5] = new CBFZone();

            SetDefaultValues();
        }

        /// <summary>
        /// CTBeamFormingMicrophone copy constructor
        /// </summary>
        /// <param name="ctbeamformingmicrophone"><see cref="CBMACTMicrophone"/>Object that contains all default parameters according to the data model</param>
        public CBMACTMicrophone(CBMACTMicrophone ctbeamformingmicrophone)
            : this()
        {
            // The source's values are copied in before the handlers are attached, so copying sends
            // no commands.
            SetValues(ctbeamformingmicrophone);
            ExtInitializer();
        }

        /// <summary>
        /// CTBeamFormingMicrophone payload constructor
        /// </summary>
        /// <param name="payload"><see cref="C1Packet.SPayload"/>Payload structure that contains all parameters in a byte array</param>
        public CBMACTMicrophone(C1Packet.SPayload payload)
            : this()
        {
            SetPayloadData(payload);
            ExtInitializer();
        }

        /// <summary>
        /// CTBeamFormingMicrophone CBMACTMicrophone Data constructor
        /// </summary>
        /// <param name="data">the CBMACTMicrophone object packaged into a byte array</param>
        public CBMACTMicrophone(byte[] data)
            : this()
        {
            UInt32 indexOffset = 0;
            // The header is parsed from the front of the array, and the rest becomes the payload.
            var tpayload = C1Packet.ByteArrayToPayload(data, ref indexOffset);
            SetPayloadData(tpayload);
            ExtInitializer();
        }

        /// <summary>
        /// Destructor of CTBeamFormingMicrophone
        /// </summary>
        ~CBMACTMicrophone()
        {
        }
        #endregion ---------- constructors ----------

        // public accessors
        #region ---------- public accessors ----------

        /// <summary>
        /// Gain will control the volume level of the audio within the object.
        /// <para>Maximum: <see cref="Gain_Max"/></para>
        /// <para>Minimum: <see cref="Gain_Min"/></para>
        /// <para>Default: <see cref="Gain_Default"/></para>
        /// <para>Increment: <see cref="Gain_Increment"/></para>
        /// <para>Decimal Precision: <see cref="Gain_Precision"/></para>
        /// <para>Read-Only: <see cref="Gain_ReadOnly"/></para>
        /// <para>Stored at: <see cref="Gain_PropertyID"/></para>
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        [DisplayName("Gain")]
        public Decimal Gain
        {
            get
            {
                return _CTBeamFormingMicrophone.Gain;
            }
            set
            {
                if (value != _CTBeamFormingMicrophone.Gain)
                {
                    // Out-of-range input is first clamped to -65..20. The result must then land on
                    // a 0.5 step, otherwise the stored value is left unchanged. For example, 25
                    // becomes 20, and 3.3 is rejected. PropertyChanged is raised in both cases,
                    // even when nothing changed.
                    Decimal temp = value;
                    if (temp > Gain_Max)
                    {
                        temp = Gain_Max;
                    }
                    if (temp < Gain_Min)
                    {
                        temp = Gain_Min;
                    }
                    if (IsValidGain(temp))
                    {
                        _CTBeamFormingMicrophone.Gain = temp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("Gain");
                }

            }
        }

        /// <summary>
        /// MixerSelection will select which microphone is currently being used.
        /// <para>Maximum: <see cref="MixerSelection_Max"/></para>
        /// <para>Minimum: <see cref="MixerSelection_Min"/></para>
        /// <para>Default: <see cref="MixerSelection_Default"/></para>
        /// <para>Increment: <see cref="MixerSelection_Increment"/></para>
        /// <para>Decimal Precision: <see cref="MixerSelection_Precision"/></para>
        /// <para>Read-Only: <see cref="MixerSelection_ReadOnly"/></para>
        /// <para>Stored at: <see cref="MixerSelection_PropertyID"/></para>
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        [DisplayName("MixerSelection")]
        [CommonResources.UtahCmdLang(CommonResources.UtahCmdLangControl.Hidden)]
        public Byte MixerSelection
        {
            get
            {
                return _CTBeamFormingMicrophone.MixerSelection;
            }
            set
            {
                if (value != _CTBeamFormingMicrophone.MixerSelection)
                {
                    Byte temp = value;
                    if (temp > MixerSelection_Max)
                    {
                        temp = MixerSelection_Max;
                    }
                    if (temp < MixerSelection_Min)
                    {
                        temp = MixerSelection_Min;
                    }
                    if (IsValidMixerSelection(temp))
                    {
                        _CTBeamFormingMicrophone.MixerSelection = temp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("MixerSelection");
                }

            }
        }

        /// <summary>
        /// NonLinearProcessing set the type of non linear processing. 0 = off, 1 = soft, 2 = medium, 3 = aggressive.
        /// <para>Maximum: <see cref="NonLinearProcessing_Max"/></para>
        /// <para>Minimum: <see cref="NonLinearProcessing_Min"/></para>
        /// <para>Default: <see cref="NonLinearProcessing_Default"/></para>
        /// <para>Increment: <see cref="NonLinearProcessing_Increment"/></para>
        /// <para>Decimal Precision: <see cref="NonLinearProcessing_Precision"/></para>
        /// <para>Read-Only: <see cref="NonLinearProcessing_ReadOnly"/></para>
        /// <para>Stored at: <see cref="NonLinearProcessing_PropertyID"/></para>
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        [DisplayName("Non-LinearProcessing")]
        [DisplayType(typeof(ENonLinearProcessing))]
        public Byte NonLinearProcessing
        {
            get
            {
                return _CTBeamFormingMicrophone.NonLinearProcessing;
            }
            set
            {
                if (value != _CTBeamFormingMicrophone.NonLinearProcessing)
                {
                    Byte temp = value;
                    if (temp > NonLinearProcessing_Max)
                    {
                        temp = NonLinearProcessing_Max;
                    }
                    if (temp < NonLinearProcessing_Min)
                    {
                        temp = NonLinearProcessing_Min;
                    }
                    if (IsValidNonLinearProcessing(temp))
                    {
                        _CTBeamFormingMicrophone.NonLinearProcessing = temp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("NonLinearProcessing");
                }

            }
        }

        /// <summary>
        /// HDEchoCancelMode will set the echo cancellation mode. 0 = mono, 1 = stereo, 2 = spatial, 3 = auto echo cancellation
        /// <para>Maximum: <see cref="HDEchoCancelMode_Max"/></para>
        /// <para>Minimum: <see cref="HDEchoCancelMode_Min"/></para>
        /// <para>Default: <see cref="HDEchoCancelMode_Default"/></para>
        /// <para>Increment: <see cref="HDEchoCancelMode_Increment"/></para>
        /// <para>Decimal Precision: <see cref="HDEchoCancelMode_Precision"/></para>
        /// <para>Read-Only: <see cref="HDEchoCancelMode_ReadOnly"/></para>
        /// <para>Stored at: <see cref="HDEchoCancelMode_PropertyID"/></para>
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public Byte HDEchoCancelMode
        {
            get
            {
                return _CTBeamFormingMicrophone.HDEchoCancelMode;
            }
            set
            {
                if (value != _CTBeamFormingMicrophone.HDEchoCancelMode)
                {
                    Byte temp = value;
                    if (temp > HDEchoCancelMode_Max)
                    {
                        temp = HDEchoCancelMode_Max;
                    }
                    if (temp < HDEchoCancelMode_Min)
                    {
                        temp = HDEchoCancelMode_Min;
                    }
                    if (IsValidHDEchoCancelMode(temp))
                    {
                        _CTBeamFormingMicrophone.HDEchoCancelMode = temp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("HDEchoCancelMode");
                }

            }
        }

        /// <summary>The object's index among its siblings, which is its ID.</summary>
        public uint ObjectIndex { get { return ID; } set { ID = value; } }
        /// <summary>
        /// ID is a value that will uniquely identify an object.
        /// <para>Maximum: <see cref="ID_Max"/></para>
        /// <para>Minimum: <see cref="ID_Min"/></para>
        /// <para>Default: <see cref="ID_Default"/></para>
        /// <para>Increment: <see cref="ID_Increment"/></para>
        /// <para>Decimal Precision: <see cref="ID_Precision"/></para>
        /// <para>Read-Only: <see cref="ID_ReadOnly"/></para>
        /// <para>Stored at: <see cref="ID_PropertyID"/></para>
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public UInt32 ID
        {
            get
            {
                return _CTBeamFormingMicrophone.ID;
            }
            set
            {
                if (value != _CTBeamFormingMicrophone.ID)
                {
                    UInt32 temp = value;
                    if (temp > ID_Max)
                    {
                        temp = ID_Max;
                    }
                    if (temp < ID_Min)
                    {
                        temp = ID_Min;
                    }
                    if (IsValidID(temp))
                    {
                        _CTBeamFormingMicrophone.ID = temp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }

            }
        }

        /// <summary>
        /// Channel name property with max len 64
        /// <para>Maximum: <see cref="ChannelName_Max"/></para>
        /// <para>Minimum: <see cref="ChannelName_Min"/></para>
        /// <para>Default: <see cref="ChannelName_Default"/></para>
        /// <para>Increment: <see cref="ChannelName_Increment"/></para>
        /// <para>Decimal Precision: <see cref="ChannelName_Precision"/></para>
        /// <para>Read-Only: <see cref="ChannelName_ReadOnly"/></para>
        /// <para>Stored at: <see cref="ChannelName_PropertyID"/></para>
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        /// <summary>The channel's name as callers read it (IChannel.Name); it is the ChannelName.</summary>
        public string Name { get { return ChannelName; } set { ChannelName = value; OnPropertyChanged("Name"); } }

        public String ChannelName
        {
            get
            {
                return _CTBeamFormingMicrophone.ChannelName;
            }
            set
            {
                if (value != _CTBeamFormingMicrophone.ChannelName)
                {
                    String temp = value;

                    // No clamping is applied to names. A string longer than ChannelName_Max (64)
                    // characters, or null, is silently ignored and the old name is kept.
                    if (IsValidChannelName(temp))
                    {
                        _CTBeamFormingMicrophone.ChannelName = temp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ChannelName");
                }

            }
        }

        /// <summary>
        /// Secondary name of a channel
        /// <para>Maximum: <see cref="ChannelSecondaryName_Max"/></para>
        /// <para>Minimum: <see cref="ChannelSecondaryName_Min"/></para>
        /// <para>Default: <see cref="ChannelSecondaryName_Default"/></para>
        /// <para>Increment: <see cref="ChannelSecondaryName_Increment"/></para>
        /// <para>Decimal Precision: <see cref="ChannelSecondaryName_Precision"/></para>
        /// <para>Read-Only: <see cref="ChannelSecondaryName_ReadOnly"/></para>
        /// <para>Stored at: <see cref="ChannelSecondaryName_PropertyID"/></para>
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public String ChannelSecondaryName
        {
            get
            {
                return _CTBeamFormingMicrophone.ChannelSecondaryName;
            }
            set
            {
                if (value != _CTBeamFormingMicrophone.ChannelSecondaryName)
                {
                    String temp = value;

                    if (IsValidChannelSecondaryName(temp))
                    {
                        _CTBeamFormingMicrophone.ChannelSecondaryName = temp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ChannelSecondaryName");
                }

            }
        }

        /// <summary>
        /// 0 = off and 1 = on
        /// <para>Maximum: <see cref="Mute_Max"/></para>
        /// <para>Minimum: <see cref="Mute_Min"/></para>
        /// <para>Default: <see cref="Mute_Default"/></para>
        /// <para>Increment: <see cref="Mute_Increment"/></para>
        /// <para>Decimal Precision: <see cref="Mute_Precision"/></para>
        /// <para>Read-Only: <see cref="Mute_ReadOnly"/></para>
        /// <para>Stored at: <see cref="Mute_PropertyID"/></para>
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        [DisplayName("Mute")]
        [DisplayType(typeof(EOnOff))]
        [CommonResources.UtahCmdLang(CommonResources.UtahCmdLangControl.Toggleable)]
        public Byte Mute
        {
            get
            {
                return _CTBeamFormingMicrophone.Mute;
            }
            set
            {
                if (value != _CTBeamFormingMicrophone.Mute)
                {
                    Byte temp = value;
                    if (temp > Mute_Max)
                    {
                        temp = Mute_Max;
                    }
                    if (temp < Mute_Min)
                    {
                        temp = Mute_Min;
                    }
                    if (IsValidMute(temp))
                    {
                        _CTBeamFormingMicrophone.Mute = temp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("Mute");
                }

            }
        }

        /// <summary>
        /// User specified minimum gain
        /// <para>Maximum: <see cref="GainMin_Max"/></para>
        /// <para>Minimum: <see cref="GainMin_Min"/></para>
        /// <para>Default: <see cref="GainMin_Default"/></para>
        /// <para>Increment: <see cref="GainMin_Increment"/></para>
        /// <para>Decimal Precision: <see cref="GainMin_Precision"/></para>
        /// <para>Read-Only: <see cref="GainMin_ReadOnly"/></para>
        /// <para>Stored at: <see cref="GainMin_PropertyID"/></para>
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        [DisplayName("GainMin")]
        public Decimal GainMin
        {
            get
            {
                return _CTBeamFormingMicrophone.GainMin;
            }
            set
            {
                if (value != _CTBeamFormingMicrophone.GainMin)
                {
                    Decimal temp = value;
                    if (temp > GainMin_Max)
                    {
                        temp = GainMin_Max;
                    }
                    if (temp < GainMin_Min)
                    {
                        temp = GainMin_Min;
                    }
                    if (IsValidGainMin(temp))
                    {
                        _CTBeamFormingMicrophone.GainMin = temp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("GainMin");
                }

            }
        }

        /// <summary>
        /// User specified max gain
        /// <para>Maximum: <see cref="GainMax_Max"/></para>
        /// <para>Minimum: <see cref="GainMax_Min"/></para>
        /// <para>Default: <see cref="GainMax_Default"/></para>
        /// <para>Increment: <see cref="GainMax_Increment"/></para>
        /// <para>Decimal Precision: <see cref="GainMax_Precision"/></para>
        /// <para>Read-Only: <see cref="GainMax_ReadOnly"/></para>
        /// <para>Stored at: <see cref="GainMax_PropertyID"/></para>
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        [DisplayName("GainMax")]
        public Decimal GainMax
        {
            get
            {
                return _CTBeamFormingMicrophone.GainMax;
            }
            set
            {
                if (value != _CTBeamFormingMicrophone.GainMax)
                {
                    Decimal temp = value;
                    if (temp > GainMax_Max)
                    {
                        temp = GainMax_Max;
                    }
                    if (temp < GainMax_Min)
                    {
                        temp = GainMax_Min;
                    }
                    if (IsValidGainMax(temp))
                    {
                        _CTBeamFormingMicrophone.GainMax = temp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("GainMax");
                }

            }
        }

        /// <summary>
        /// ID of the parent object (logical component for example)
        /// <para>Maximum: <see cref="ModelID_Max"/></para>
        /// <para>Minimum: <see cref="ModelID_Min"/></para>
        /// <para>Default: <see cref="ModelID_Default"/></para>
        /// <para>Increment: <see cref="ModelID_Increment"/></para>
        /// <para>Decimal Precision: <see cref="ModelID_Precision"/></para>
        /// <para>Read-Only: <see cref="ModelID_ReadOnly"/></para>
        /// <para>Stored at: <see cref="ModelID_PropertyID"/></para>
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public UInt32 ModelID
        {
            get
            {
                return _CTBeamFormingMicrophone.ModelID;
            }
            set
            {
                if (value != _CTBeamFormingMicrophone.ModelID)
                {
                    UInt32 temp = value;
                    if (temp > ModelID_Max)
                    {
                        temp = ModelID_Max;
                    }
                    if (temp < ModelID_Min)
                    {
                        temp = ModelID_Min;
                    }
                    if (IsValidModelID(temp))
                    {
                        _CTBeamFormingMicrophone.ModelID = temp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("ModelID");
                }

            }
        }

        /// <summary>
        /// MuteColor will specify an enumeration of the color used when mute is on.
        /// <para>Maximum: <see cref="MuteColor_Max"/></para>
        /// <para>Minimum: <see cref="MuteColor_Min"/></para>
        /// <para>Default: <see cref="MuteColor_Default"/></para>
        /// <para>Increment: <see cref="MuteColor_Increment"/></para>
        /// <para>Decimal Precision: <see cref="MuteColor_Precision"/></para>
        /// <para>Read-Only: <see cref="MuteColor_ReadOnly"/></para>
        /// <para>Stored at: <see cref="MuteColor_PropertyID"/></para>
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        [DisplayName("MuteColor")]
        [DisplayType(typeof(EMuteColor))]
        public Byte MuteColor
        {
            get
            {
                return _CTBeamFormingMicrophone.MuteColor;
            }
            set
            {
                if (value != _CTBeamFormingMicrophone.MuteColor)
                {
                    Byte temp = value;
                    if (temp > MuteColor_Max)
                    {
                        temp = MuteColor_Max;
                    }
                    if (temp < MuteColor_Min)
                    {
                        temp = MuteColor_Min;
                    }
                    if (IsValidMuteColor(temp))
                    {
                        _CTBeamFormingMicrophone.MuteColor = temp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("MuteColor");
                }

            }
        }

        /// <summary>
        /// UnmuteColor will state the RGB color used when mute is off.
        /// <para>Maximum: <see cref="UnmuteColor_Max"/></para>
        /// <para>Minimum: <see cref="UnmuteColor_Min"/></para>
        /// <para>Default: <see cref="UnmuteColor_Default"/></para>
        /// <para>Increment: <see cref="UnmuteColor_Increment"/></para>
        /// <para>Decimal Precision: <see cref="UnmuteColor_Precision"/></para>
        /// <para>Read-Only: <see cref="UnmuteColor_ReadOnly"/></para>
        /// <para>Stored at: <see cref="UnmuteColor_PropertyID"/></para>
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        [DisplayName("UnmuteColor")]
        [DisplayType(typeof(EMuteColor))]
        public Byte UnmuteColor
        {
            get
            {
                return _CTBeamFormingMicrophone.UnmuteColor;
            }
            set
            {
                if (value != _CTBeamFormingMicrophone.UnmuteColor)
                {
                    Byte temp = value;
                    if (temp > UnmuteColor_Max)
                    {
                        temp = UnmuteColor_Max;
                    }
                    if (temp < UnmuteColor_Min)
                    {
                        temp = UnmuteColor_Min;
                    }
                    if (IsValidUnmuteColor(temp))
                    {
                        _CTBeamFormingMicrophone.UnmuteColor = temp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("UnmuteColor");
                }

            }
        }

        /// <summary>
        /// PoeSwitchPosition will state whether the switch is in the PoE position or in the PLink position
        /// <para>Maximum: <see cref="PoeSwitchPosition_Max"/></para>
        /// <para>Minimum: <see cref="PoeSwitchPosition_Min"/></para>
        /// <para>Default: <see cref="PoeSwitchPosition_Default"/></para>
        /// <para>Increment: <see cref="PoeSwitchPosition_Increment"/></para>
        /// <para>Decimal Precision: <see cref="PoeSwitchPosition_Precision"/></para>
        /// <para>Read-Only: <see cref="PoeSwitchPosition_ReadOnly"/></para>
        /// <para>Stored at: <see cref="PoeSwitchPosition_PropertyID"/></para>
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public Byte PoeSwitchPosition
        {
            get
            {
                return _CTBeamFormingMicrophone.PoeSwitchPosition;
            }
            set
            {
                if (value != _CTBeamFormingMicrophone.PoeSwitchPosition)
                {
                    Byte temp = value;
                    if (temp > PoeSwitchPosition_Max)
                    {
                        temp = PoeSwitchPosition_Max;
                    }
                    if (temp < PoeSwitchPosition_Min)
                    {
                        temp = PoeSwitchPosition_Min;
                    }
                    if (IsValidPoeSwitchPosition(temp))
                    {
                        _CTBeamFormingMicrophone.PoeSwitchPosition = temp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("PoeSwitchPosition");
                }

            }
        }

        /// <summary>
        /// Brightness is an enumeration of how bright an LED can be. 0 = off; 1 = high; 2 = medium; 3 = low
        /// <para>Maximum: <see cref="MuteBrightness_Max"/></para>
        /// <para>Minimum: <see cref="MuteBrightness_Min"/></para>
        /// <para>Default: <see cref="MuteBrightness_Default"/></para>
        /// <para>Increment: <see cref="MuteBrightness_Increment"/></para>
        /// <para>Decimal Precision: <see cref="MuteBrightness_Precision"/></para>
        /// <para>Read-Only: <see cref="MuteBrightness_ReadOnly"/></para>
        /// <para>Stored at: <see cref="MuteBrightness_PropertyID"/></para>
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        [DisplayName("MuteBrightness")]
        [DisplayType(typeof(EBFMBrightness))]
        public Byte MuteBrightness
        {
            get
            {
                return _CTBeamFormingMicrophone.MuteBrightness;
            }
            set
            {
                if (value != _CTBeamFormingMicrophone.MuteBrightness)
                {
                    Byte temp = value;
                    if (temp > MuteBrightness_Max)
                    {
                        temp = MuteBrightness_Max;
                    }
                    if (temp < MuteBrightness_Min)
                    {
                        temp = MuteBrightness_Min;
                    }
                    if (IsValidMuteBrightness(temp))
                    {
                        _CTBeamFormingMicrophone.MuteBrightness = temp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("MuteBrightness");
                }

            }
        }

        /// <summary>
        /// Brightness is an enumeration of how bright an LED can be. 0 = off; 1 = high; 2 = medium; 3 = low
        /// <para>Maximum: <see cref="UnMuteBrightness_Max"/></para>
        /// <para>Minimum: <see cref="UnMuteBrightness_Min"/></para>
        /// <para>Default: <see cref="UnMuteBrightness_Default"/></para>
        /// <para>Increment: <see cref="UnMuteBrightness_Increment"/></para>
        /// <para>Decimal Precision: <see cref="UnMuteBrightness_Precision"/></para>
        /// <para>Read-Only: <see cref="UnMuteBrightness_ReadOnly"/></para>
        /// <para>Stored at: <see cref="UnMuteBrightness_PropertyID"/></para>
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        [DisplayName("UnMuteBrightness")]
        [DisplayType(typeof(EBFMBrightness))]
        public Byte UnMuteBrightness
        {
            get
            {
                return _CTBeamFormingMicrophone.UnMuteBrightness;
            }
            set
            {
                if (value != _CTBeamFormingMicrophone.UnMuteBrightness)
                {
                    Byte temp = value;
                    if (temp > UnMuteBrightness_Max)
                    {
                        temp = UnMuteBrightness_Max;
                    }
                    if (temp < UnMuteBrightness_Min)
                    {
                        temp = UnMuteBrightness_Min;
                    }
                    if (IsValidUnMuteBrightness(temp))
                    {
                        _CTBeamFormingMicrophone.UnMuteBrightness = temp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("UnMuteBrightness");
                }

            }
        }

        /// <summary>
        /// MuteLedBlinkMode will set the mode of the LED light. 0 = off, 1 = on.
        /// <para>Maximum: <see cref="MuteLedBlinkMode_Max"/></para>
        /// <para>Minimum: <see cref="MuteLedBlinkMode_Min"/></para>
        /// <para>Default: <see cref="MuteLedBlinkMode_Default"/></para>
        /// <para>Increment: <see cref="MuteLedBlinkMode_Increment"/></para>
        /// <para>Decimal Precision: <see cref="MuteLedBlinkMode_Precision"/></para>
        /// <para>Read-Only: <see cref="MuteLedBlinkMode_ReadOnly"/></para>
        /// <para>Stored at: <see cref="MuteLedBlinkMode_PropertyID"/></para>
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        [DisplayName("MuteLedBlinkMode")]
        [DisplayType(typeof(ECTBFMMuteLEDMode))]
        public Byte MuteLedBlinkMode
        {
            get
            {
                return _CTBeamFormingMicrophone.MuteLedBlinkMode;
            }
            set
            {
                if (value != _CTBeamFormingMicrophone.MuteLedBlinkMode)
                {
                    Byte temp = value;
                    if (temp > MuteLedBlinkMode_Max)
                    {
                        temp = MuteLedBlinkMode_Max;
                    }
                    if (temp < MuteLedBlinkMode_Min)
                    {
                        temp = MuteLedBlinkMode_Min;
                    }
                    if (IsValidMuteLedBlinkMode(temp))
                    {
                        _CTBeamFormingMicrophone.MuteLedBlinkMode = temp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("MuteLedBlinkMode");
                }

            }
        }

        /// <summary>
        /// CTBFMode will set the mode of the beam forming microphone. 2 = Wide Angle, 3 = Standard.
        /// <para>Maximum: <see cref="CTBFMode_Max"/></para>
        /// <para>Minimum: <see cref="CTBFMode_Min"/></para>
        /// <para>Default: <see cref="CTBFMode_Default"/></para>
        /// <para>Increment: <see cref="CTBFMode_Increment"/></para>
        /// <para>Decimal Precision: <see cref="CTBFMode_Precision"/></para>
        /// <para>Read-Only: <see cref="CTBFMode_ReadOnly"/></para>
        /// <para>Stored at: <see cref="CTBFMode_PropertyID"/></para>
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        [DisplayName("CeilingPattern")]
        [DisplayType(typeof(EBFMode))]
        public Byte CTBFMode
        {
            get
            {
                return _CTBeamFormingMicrophone.CTBFMode;
            }
            set
            {
                if (value != _CTBeamFormingMicrophone.CTBFMode)
                {
                    Byte temp = value;
                    if (temp > CTBFMode_Max)
                    {
                        temp = CTBFMode_Max;
                    }
                    if (temp < CTBFMode_Min)
                    {
                        temp = CTBFMode_Min;
                    }
                    if (IsValidCTBFMode(temp))
                    {
                        _CTBeamFormingMicrophone.CTBFMode = temp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("CTBFMode");
                }

            }
        }

        /// <summary>
        /// RefGain will adjust the gain level of a reference signal.
        /// <para>Maximum: <see cref="RefGain_Max"/></para>
        /// <para>Minimum: <see cref="RefGain_Min"/></para>
        /// <para>Default: <see cref="RefGain_Default"/></para>
        /// <para>Increment: <see cref="RefGain_Increment"/></para>
        /// <para>Decimal Precision: <see cref="RefGain_Precision"/></para>
        /// <para>Read-Only: <see cref="RefGain_ReadOnly"/></para>
        /// <para>Stored at: <see cref="RefGain_PropertyID"/></para>
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public Int16 RefGain
        {
            get
            {
                return _CTBeamFormingMicrophone.RefGain;
            }
            set
            {
                if (value != _CTBeamFormingMicrophone.RefGain)
                {
                    Int16 temp = value;
                    if (temp > RefGain_Max)
                    {
                        temp = RefGain_Max;
                    }
                    if (temp < RefGain_Min)
                    {
                        temp = RefGain_Min;
                    }
                    if (IsValidRefGain(temp))
                    {
                        _CTBeamFormingMicrophone.RefGain = temp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("RefGain");
                }

            }
        }

        /// <summary>
        /// AutomaticLevelControlEnable will enable automatic level control.
        /// <para>Maximum: <see cref="AutomaticLevelControlEnable_Max"/></para>
        /// <para>Minimum: <see cref="AutomaticLevelControlEnable_Min"/></para>
        /// <para>Default: <see cref="AutomaticLevelControlEnable_Default"/></para>
        /// <para>Increment: <see cref="AutomaticLevelControlEnable_Increment"/></para>
        /// <para>Decimal Precision: <see cref="AutomaticLevelControlEnable_Precision"/></para>
        /// <para>Read-Only: <see cref="AutomaticLevelControlEnable_ReadOnly"/></para>
        /// <para>Stored at: <see cref="AutomaticLevelControlEnable_PropertyID"/></para>
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        [DisplayName("AutomaticLevelControlEnable")]
        [DisplayType(typeof(EBoolean))]
        [CommonResources.UtahCmdLang(CommonResources.UtahCmdLangControl.Toggleable)]
        public Byte AutomaticLevelControlEnable
        {
            get
            {
                return _CTBeamFormingMicrophone.AutomaticLevelControlEnable;
            }
            set
            {
                if ((value != _CTBeamFormingMicrophone.AutomaticLevelControlEnable) && IsValidAutomaticLevelControlEnable(value))
                {
                    // A value of 2 means toggle: 0 becomes 1, and 1 becomes 0. It is never stored
                    // as 2. Unlike the other setters, this one does not clamp. Values above 2 fail
                    // IsValid and are ignored.
                    if (value == 2)
                    {
                        if (_CTBeamFormingMicrophone.AutomaticLevelControlEnable == 0)
                        {
                            _CTBeamFormingMicrophone.AutomaticLevelControlEnable += 1;
                        }
                        else
                        {
                            _CTBeamFormingMicrophone.AutomaticLevelControlEnable -= 1;
                        }
                    }
                    else
                    {
                        _CTBeamFormingMicrophone.AutomaticLevelControlEnable = value;
                    }

                }
                if (_SendNotification)
                {
                    OnPropertyChanged("AutomaticLevelControlEnable");
                }

            }
        }

        /// <summary>
        /// HDEchoCancelEnable will turn on or off echo cancellation. 0 = off, 1 = on, 2 = toggle (used in commands only).
        /// <para>Maximum: <see cref="HDEchoCancelEnable_Max"/></para>
        /// <para>Minimum: <see cref="HDEchoCancelEnable_Min"/></para>
        /// <para>Default: <see cref="HDEchoCancelEnable_Default"/></para>
        /// <para>Increment: <see cref="HDEchoCancelEnable_Increment"/></para>
        /// <para>Decimal Precision: <see cref="HDEchoCancelEnable_Precision"/></para>
        /// <para>Read-Only: <see cref="HDEchoCancelEnable_ReadOnly"/></para>
        /// <para>Stored at: <see cref="HDEchoCancelEnable_PropertyID"/></para>
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        [DisplayName("HDEchoCancelEnable")]
        [DisplayType(typeof(EBoolean))]
        [CommonResources.UtahCmdLang(CommonResources.UtahCmdLangControl.Toggleable)]
        public Byte HDEchoCancelEnable
        {
            get
            {
                return _CTBeamFormingMicrophone.HDEchoCancelEnable;
            }
            set
            {
                if ((value != _CTBeamFormingMicrophone.HDEchoCancelEnable) && IsValidHDEchoCancelEnable(value))
                {
                    // A value of 2 toggles between 0 and 1 and is never stored. Values above 2 are
                    // ignored rather than clamped.
                    if (value == 2)
                    {
                        if (_CTBeamFormingMicrophone.HDEchoCancelEnable == 0)
                        {
                            _CTBeamFormingMicrophone.HDEchoCancelEnable += 1;
                        }
                        else
                        {
                            _CTBeamFormingMicrophone.HDEchoCancelEnable -= 1;
                        }
                    }
                    else
                    {
                        _CTBeamFormingMicrophone.HDEchoCancelEnable = value;
                    }

                }
                if (_SendNotification)
                {
                    OnPropertyChanged("HDEchoCancelEnable");
                }

            }
        }

        /// <summary>
        /// ID is a value that will uniquely identify an object.
        /// <para>Maximum: <see cref="DeviceID_Max"/></para>
        /// <para>Minimum: <see cref="DeviceID_Min"/></para>
        /// <para>Default: <see cref="DeviceID_Default"/></para>
        /// <para>Increment: <see cref="DeviceID_Increment"/></para>
        /// <para>Decimal Precision: <see cref="DeviceID_Precision"/></para>
        /// <para>Read-Only: <see cref="DeviceID_ReadOnly"/></para>
        /// <para>Stored at: <see cref="DeviceID_PropertyID"/></para>
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public UInt32 DeviceID
        {
            get
            {
                return _CTBeamFormingMicrophone.DeviceID;
            }
            set
            {
                if (value != _CTBeamFormingMicrophone.DeviceID)
                {
                    UInt32 temp = value;
                    if (temp > DeviceID_Max)
                    {
                        temp = DeviceID_Max;
                    }
                    if (temp < DeviceID_Min)
                    {
                        temp = DeviceID_Min;
                    }
                    if (IsValidDeviceID(temp))
                    {
                        _CTBeamFormingMicrophone.DeviceID = temp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("DeviceID");
                }

            }
        }

        /// <summary>
        /// UnMuteLedBlinkMode will set the mode of the LED light. 0 = off, 1 = on, 2 = blink.
        /// <para>Maximum: <see cref="UnMuteLedBlinkMode_Max"/></para>
        /// <para>Minimum: <see cref="UnMuteLedBlinkMode_Min"/></para>
        /// <para>Default: <see cref="UnMuteLedBlinkMode_Default"/></para>
        /// <para>Increment: <see cref="UnMuteLedBlinkMode_Increment"/></para>
        /// <para>Decimal Precision: <see cref="UnMuteLedBlinkMode_Precision"/></para>
        /// <para>Read-Only: <see cref="UnMuteLedBlinkMode_ReadOnly"/></para>
        /// <para>Stored at: <see cref="UnMuteLedBlinkMode_PropertyID"/></para>
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        [DisplayName("UnMuteLedBlinkMode")]
        [DisplayType(typeof(ECTBFMMuteLEDMode))]
        public Byte UnMuteLedBlinkMode
        {
            get
            {
                return _CTBeamFormingMicrophone.UnMuteLedBlinkMode;
            }
            set
            {
                if (value != _CTBeamFormingMicrophone.UnMuteLedBlinkMode)
                {
                    Byte temp = value;
                    if (temp > UnMuteLedBlinkMode_Max)
                    {
                        temp = UnMuteLedBlinkMode_Max;
                    }
                    if (temp < UnMuteLedBlinkMode_Min)
                    {
                        temp = UnMuteLedBlinkMode_Min;
                    }
                    if (IsValidUnMuteLedBlinkMode(temp))
                    {
                        _CTBeamFormingMicrophone.UnMuteLedBlinkMode = temp;
                    }
                }
                if (_SendNotification)
                {
                    OnPropertyChanged("UnMuteLedBlinkMode");
                }

            }
        }

        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public CFilter[] Filter
        {
            get
            {
                return _Filter;
            }
            set
            {
                // The setter copies into a new array of the current length. The value must have at
                // least 4 elements, and any extra elements raise an exception from CopyTo.
                _Filter = new CFilter[_Filter.Length];
                value.CopyTo(_Filter, 0);
            }
        }

        /// <summary>
        /// Function to retrieve the 0-based index element of the vector Filter[4], 
        /// null if the vector index does not exist
        /// </summary>
        /// <param name="index">0-based index of vector element to retrieve</param>
        /// <returns>the 0-based index element of the vector Filter[4]</returns>
        public CFilter GetFilter(UInt32 index)
        {
            CFilter temp = null;

            // The index is unsigned, so only the upper bound 4 matters. An out-of-range index
            // returns null.
            if (index >= 0 && index < 4)
            {
                temp = _Filter[index];
            }
            return temp;
        }

        /// <summary>
        /// Function to set an element at a 0-based index of the vector Filter[4],
        /// return indicates success of the set operation
        /// </summary>
        /// <param name="index">0-based index of vector to set</param>
        /// <param name="filter">new value</param>
        /// <returns>boolean if set 0-based index element succeeded</returns>
        public bool SetFilter(UInt32 index, CFilter filter)
        {
            bool success = false;

            // An out-of-range index returns false and changes nothing. A null filter is accepted
            // and is stored as given.
            if (index >= 0 && index < 4)
            {
                _Filter[index] = filter;
                success = true;
            }
            return success;
        }

        /// <summary>
        /// Get or set the value of the component Gate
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

        /// <summary>
        /// Get or set the value of the component NoiseCancellation
        /// </summary>
        public CNoiseCancellation NoiseCancellation
        {
            get
            {
                return _NoiseCancellation;
            }
            set
            {
                _NoiseCancellation = value;
            }
        }

        private CLocationID _RoomLocationID = new CLocationID();
        /// <summary>
        /// The mic's address in the configuration it is placed in (below the configuration's
        /// room address), apart from its LocationID, its address on its unit. The stack address is the LocationID.
        /// </summary>
        public CLocationID RoomLocationID { get { return _RoomLocationID; } set { _RoomLocationID = value ?? new CLocationID(); } }
        private CLocationID _ReferenceLocationID = new CLocationID();

        /// <summary>The room address of the output the channel's echo canceller takes as its reference.</summary>
        public CLocationID ReferenceLocationID
        {
            get { return _ReferenceLocationID; }
            set
            {
                _ReferenceLocationID = value ?? new CLocationID();
                OnPropertyChanged("ReferenceLocationID");
            }
        }

        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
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

        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public CBFZone[] BFZone
        {
            get
            {
                return _BFZone;
            }
            set
            {
                // The setter copies into a new array of length 6, so value must have 6 or fewer
                // elements.
                _BFZone = new CBFZone[_BFZone.Length];
                value.CopyTo(_BFZone, 0);
            }
        }

        /// <summary>
        /// Function to retrieve the 0-based index element of the vector BFZone[6], 
        /// null if the vector index does not exist
        /// </summary>
        /// <param name="index">0-based index of vector element to retrieve</param>
        /// <returns>the 0-based index element of the vector BFZone[6]</returns>
        public CBFZone GetBFZone(UInt32 index)
        {
            CBFZone temp = null;

            // Valid indexes are 0-5. Any other index returns null.
            if (index >= 0 && index < 6)
            {
                temp = _BFZone[index];
            }
            return temp;
        }

        /// <summary>
        /// Function to set an element at a 0-based index of the vector BFZone[6],
        /// return indicates success of the set operation
        /// </summary>
        /// <param name="index">0-based index of vector to set</param>
        /// <param name="bfzone">new value</param>
        /// <returns>boolean if set 0-based index element succeeded</returns>
        public bool SetBFZone(UInt32 index, CBFZone bfzone)
        {
            bool success = false;

            // Valid indexes are 0-5. Any other index returns false.
            if (index >= 0 && index < 6)
            {
                _BFZone[index] = bfzone;
                success = true;
            }
            return success;
        }
        #endregion ---------- public accessors ----------
        // public static accessors

        #region ---------- public static accessors ----------

        /// <summary>
        /// Gain will control the volume level of the audio within the object.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static Decimal Gain_Max
        {
            get { return 20.000M; }
        }


        /// <summary>
        /// Gain will control the volume level of the audio within the object.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static Decimal Gain_Min
        {
            get { return -65.000M; }
        }

        /// <summary>
        /// Gain will control the volume level of the audio within the object.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static Decimal Gain_Default
        {
            get { return 0.000M; }
        }

        /// <summary>
        /// Gain will control the volume level of the audio within the object.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static Decimal Gain_Increment
        {
            get { return 0.500M; }
        }

        /// <summary>
        /// Gain will control the volume level of the audio within the object.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static Byte Gain_Precision
        {
            get { return 2; }
        }

        /// <summary>
        /// Gain will control the volume level of the audio within the object.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static bool Gain_ReadOnly
        {
            get { return false; }
        }


        /// <summary>
        /// Gain will control the volume level of the audio within the object.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static UInt32 Gain_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>
        /// Gain will control the volume level of the audio within the object.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static String Gain_Description
        {
            get { return "Gain will control the volume level of the audio within the object."; }
        }

        /// <summary>
        /// Gain will control the volume level of the audio within the object.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static UInt32 Gain_PropertyID
        {
            get { return 2; }
        }

        /// <summary>
        /// MixerSelection will select which microphone is currently being used.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static Byte MixerSelection_Max
        {
            get { return 10; }
        }


        /// <summary>
        /// MixerSelection will select which microphone is currently being used.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static Byte MixerSelection_Min
        {
            get { return 1; }
        }

        /// <summary>
        /// MixerSelection will select which microphone is currently being used.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static Byte MixerSelection_Default
        {
            get { return 1; }
        }

        /// <summary>
        /// MixerSelection will select which microphone is currently being used.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static Byte MixerSelection_Increment
        {
            get { return 1; }
        }

        /// <summary>
        /// MixerSelection will select which microphone is currently being used.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static Byte MixerSelection_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// MixerSelection will select which microphone is currently being used.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static bool MixerSelection_ReadOnly
        {
            get { return false; }
        }


        /// <summary>
        /// MixerSelection will select which microphone is currently being used.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static UInt32 MixerSelection_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>
        /// MixerSelection will select which microphone is currently being used.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static String MixerSelection_Description
        {
            get { return "The range of this property is the number of gating objects in the device."; }
        }

        /// <summary>
        /// MixerSelection will select which microphone is currently being used.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static UInt32 MixerSelection_PropertyID
        {
            get { return 13; }
        }

        /// <summary>
        /// NonLinearProcessing set the type of non linear processing. 0 = off, 1 = soft, 2 = medium, 3 = aggressive.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static Byte NonLinearProcessing_Max
        {
            get { return 3; }
        }


        /// <summary>
        /// NonLinearProcessing set the type of non linear processing. 0 = off, 1 = soft, 2 = medium, 3 = aggressive.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static Byte NonLinearProcessing_Min
        {
            get { return 0; }
        }

        /// <summary>
        /// NonLinearProcessing set the type of non linear processing. 0 = off, 1 = soft, 2 = medium, 3 = aggressive.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static Byte NonLinearProcessing_Default
        {
            get { return 1; }
        }

        /// <summary>
        /// NonLinearProcessing set the type of non linear processing. 0 = off, 1 = soft, 2 = medium, 3 = aggressive.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static Byte NonLinearProcessing_Increment
        {
            get { return 1; }
        }

        /// <summary>
        /// NonLinearProcessing set the type of non linear processing. 0 = off, 1 = soft, 2 = medium, 3 = aggressive.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static Byte NonLinearProcessing_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// NonLinearProcessing set the type of non linear processing. 0 = off, 1 = soft, 2 = medium, 3 = aggressive.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static bool NonLinearProcessing_ReadOnly
        {
            get { return false; }
        }


        /// <summary>
        /// NonLinearProcessing set the type of non linear processing. 0 = off, 1 = soft, 2 = medium, 3 = aggressive.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static UInt32 NonLinearProcessing_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>
        /// NonLinearProcessing set the type of non linear processing. 0 = off, 1 = soft, 2 = medium, 3 = aggressive.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static String NonLinearProcessing_Description
        {
            get { return "NonLinearProcessing set the type of non linear processing. 0 = off, 1 = soft, 2 = medium, 3 = aggressive."; }
        }

        /// <summary>
        /// NonLinearProcessing set the type of non linear processing. 0 = off, 1 = soft, 2 = medium, 3 = aggressive.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static UInt32 NonLinearProcessingPropertyID { get { return NonLinearProcessing_PropertyID; } }
        public static UInt32 NonLinearProcessing_PropertyID
        {
            get { return 17; }
        }

        /// <summary>
        /// HDEchoCancelMode will set the echo cancellation mode. 0 = mono, 1 = stereo, 2 = spatial, 3 = auto echo cancellation
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static Byte HDEchoCancelMode_Max
        {
            get { return 3; }
        }


        /// <summary>
        /// HDEchoCancelMode will set the echo cancellation mode. 0 = mono, 1 = stereo, 2 = spatial, 3 = auto echo cancellation
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static Byte HDEchoCancelMode_Min
        {
            get { return 0; }
        }

        /// <summary>
        /// HDEchoCancelMode will set the echo cancellation mode. 0 = mono, 1 = stereo, 2 = spatial, 3 = auto echo cancellation
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static Byte HDEchoCancelMode_Default
        {
            get { return 0; }
        }

        /// <summary>
        /// HDEchoCancelMode will set the echo cancellation mode. 0 = mono, 1 = stereo, 2 = spatial, 3 = auto echo cancellation
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static Byte HDEchoCancelMode_Increment
        {
            get { return 1; }
        }

        /// <summary>
        /// HDEchoCancelMode will set the echo cancellation mode. 0 = mono, 1 = stereo, 2 = spatial, 3 = auto echo cancellation
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static Byte HDEchoCancelMode_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// HDEchoCancelMode will set the echo cancellation mode. 0 = mono, 1 = stereo, 2 = spatial, 3 = auto echo cancellation
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static bool HDEchoCancelMode_ReadOnly
        {
            get { return false; }
        }


        /// <summary>
        /// HDEchoCancelMode will set the echo cancellation mode. 0 = mono, 1 = stereo, 2 = spatial, 3 = auto echo cancellation
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static UInt32 HDEchoCancelMode_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>
        /// HDEchoCancelMode will set the echo cancellation mode. 0 = mono, 1 = stereo, 2 = spatial, 3 = auto echo cancellation
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static String HDEchoCancelMode_Description
        {
            get { return "HDEchoCancelMode will set the echo cancellation mode. 0 = mono, 1 = stereo, 2 = spatial, 3 = auto echo cancellation"; }
        }

        /// <summary>
        /// HDEchoCancelMode will set the echo cancellation mode. 0 = mono, 1 = stereo, 2 = spatial, 3 = auto echo cancellation
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static UInt32 HDEchoCancelMode_PropertyID
        {
            get { return 97; }
        }

        /// <summary>
        /// ID is a value that will uniquely identify an object.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static UInt32 ID_Max
        {
            get { return 4294967295; }
        }


        /// <summary>
        /// ID is a value that will uniquely identify an object.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static UInt32 ID_Min
        {
            get { return 0; }
        }

        /// <summary>
        /// ID is a value that will uniquely identify an object.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static UInt32 ID_Default
        {
            get { return 0; }
        }

        /// <summary>
        /// ID is a value that will uniquely identify an object.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static UInt32 ID_Increment
        {
            get { return 1; }
        }

        /// <summary>
        /// ID is a value that will uniquely identify an object.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static Byte ID_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// ID is a value that will uniquely identify an object.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static bool ID_ReadOnly
        {
            get { return false; }
        }


        /// <summary>
        /// ID is a value that will uniquely identify an object.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static UInt32 ID_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>
        /// ID is a value that will uniquely identify an object.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static String ID_Description
        {
            get { return "ID is a value that will uniquely identify an object."; }
        }

        /// <summary>
        /// ID is a value that will uniquely identify an object.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static UInt32 ID_PropertyID
        {
            get { return 154; }
        }

        /// <summary>
        /// Channel name property with max len 64
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static UInt32 ChannelName_Max
        {
            get { return 64; }
        }


        /// <summary>
        /// Channel name property with max len 64
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static UInt32 ChannelName_Min
        {
            get { return 0; }
        }

        /// <summary>
        /// Channel name property with max len 64
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static String ChannelName_Default
        {
            get { return "0"; }
        }

        /// <summary>
        /// Channel name property with max len 64
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static UInt32 ChannelName_Increment
        {
            get { return 0; }
        }

        /// <summary>
        /// Channel name property with max len 64
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static Byte ChannelName_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// Channel name property with max len 64
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static bool ChannelName_ReadOnly
        {
            get { return false; }
        }


        /// <summary>
        /// Channel name property with max len 64
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static UInt32 ChannelName_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>
        /// Channel name property with max len 64
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static String ChannelName_Description
        {
            get { return "Channel name property with max len 64"; }
        }

        /// <summary>
        /// Channel name property with max len 64
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static UInt32 ChannelName_PropertyID
        {
            get { return 195; }
        }

        /// <summary>
        /// Secondary name of a channel
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static UInt32 ChannelSecondaryName_Max
        {
            get { return 64; }
        }


        /// <summary>
        /// Secondary name of a channel
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static UInt32 ChannelSecondaryName_Min
        {
            get { return 0; }
        }

        /// <summary>
        /// Secondary name of a channel
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static String ChannelSecondaryName_Default
        {
            get { return "0"; }
        }

        /// <summary>
        /// Secondary name of a channel
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static UInt32 ChannelSecondaryName_Increment
        {
            get { return 0; }
        }

        /// <summary>
        /// Secondary name of a channel
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static Byte ChannelSecondaryName_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// Secondary name of a channel
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static bool ChannelSecondaryName_ReadOnly
        {
            get { return false; }
        }


        /// <summary>
        /// Secondary name of a channel
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static UInt32 ChannelSecondaryName_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>
        /// Secondary name of a channel
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static String ChannelSecondaryName_Description
        {
            get { return "Secondary name of a channel"; }
        }

        /// <summary>
        /// Secondary name of a channel
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static UInt32 ChannelSecondaryName_PropertyID
        {
            get { return 196; }
        }

        /// <summary>
        /// 0 = off and 1 = on
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static Byte Mute_Max
        {
            get { return 2; }
        }


        /// <summary>
        /// 0 = off and 1 = on
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static Byte Mute_Min
        {
            get { return 0; }
        }

        /// <summary>
        /// 0 = off and 1 = on
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static Byte Mute_Default
        {
            get { return 0; }
        }

        /// <summary>
        /// 0 = off and 1 = on
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static Byte Mute_Increment
        {
            get { return 1; }
        }

        /// <summary>
        /// 0 = off and 1 = on
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static Byte Mute_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// 0 = off and 1 = on
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static bool Mute_ReadOnly
        {
            get { return false; }
        }


        /// <summary>
        /// 0 = off and 1 = on
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static UInt32 Mute_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>
        /// 0 = off and 1 = on
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static String Mute_Description
        {
            get { return "0 = off and 1 = on"; }
        }

        /// <summary>
        /// 0 = off and 1 = on
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static UInt32 Mute_PropertyID
        {
            get { return 197; }
        }

        /// <summary>
        /// User specified minimum gain
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static Decimal GainMin_Max
        {
            get { return 20.000M; }
        }


        /// <summary>
        /// User specified minimum gain
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static Decimal GainMin_Min
        {
            get { return -65.000M; }
        }

        /// <summary>
        /// User specified minimum gain
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static Decimal GainMin_Default
        {
            get { return -65.000M; }
        }

        /// <summary>
        /// User specified minimum gain
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static Decimal GainMin_Increment
        {
            get { return 0.500M; }
        }

        /// <summary>
        /// User specified minimum gain
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static Byte GainMin_Precision
        {
            get { return 2; }
        }

        /// <summary>
        /// User specified minimum gain
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static bool GainMin_ReadOnly
        {
            get { return false; }
        }


        /// <summary>
        /// User specified minimum gain
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static UInt32 GainMin_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>
        /// User specified minimum gain
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static String GainMin_Description
        {
            get { return "User specified minimum gain"; }
        }

        /// <summary>
        /// User specified minimum gain
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static UInt32 GainMin_PropertyID
        {
            get { return 198; }
        }

        /// <summary>
        /// User specified max gain
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static Decimal GainMax_Max
        {
            get { return 20.000M; }
        }


        /// <summary>
        /// User specified max gain
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static Decimal GainMax_Min
        {
            get { return -65.000M; }
        }

        /// <summary>
        /// User specified max gain
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static Decimal GainMax_Default
        {
            get { return 20.000M; }
        }

        /// <summary>
        /// User specified max gain
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static Decimal GainMax_Increment
        {
            get { return 0.500M; }
        }

        /// <summary>
        /// User specified max gain
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static Byte GainMax_Precision
        {
            get { return 2; }
        }

        /// <summary>
        /// User specified max gain
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static bool GainMax_ReadOnly
        {
            get { return false; }
        }


        /// <summary>
        /// User specified max gain
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static UInt32 GainMax_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>
        /// User specified max gain
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static String GainMax_Description
        {
            get { return "User specified max gain"; }
        }

        /// <summary>
        /// User specified max gain
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static UInt32 GainMax_PropertyID
        {
            get { return 199; }
        }

        /// <summary>
        /// ID of the parent object (logical component for example)
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static UInt32 ModelID_Max
        {
            get { return 4000000000; }
        }


        /// <summary>
        /// ID of the parent object (logical component for example)
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static UInt32 ModelID_Min
        {
            get { return 0; }
        }

        /// <summary>
        /// ID of the parent object (logical component for example)
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static UInt32 ModelID_Default
        {
            get { return 0; }
        }

        /// <summary>
        /// ID of the parent object (logical component for example)
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static UInt32 ModelID_Increment
        {
            get { return 1; }
        }

        /// <summary>
        /// ID of the parent object (logical component for example)
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static Byte ModelID_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// ID of the parent object (logical component for example)
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static bool ModelID_ReadOnly
        {
            get { return false; }
        }


        /// <summary>
        /// ID of the parent object (logical component for example)
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static UInt32 ModelID_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>
        /// ID of the parent object (logical component for example)
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static String ModelID_Description
        {
            get { return "ID of the parent object (logical component for example)"; }
        }

        /// <summary>
        /// ID of the parent object (logical component for example)
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static UInt32 ModelID_PropertyID
        {
            get { return 232; }
        }

        /// <summary>
        /// MuteColor will specify an enumeration of the color used when mute is on.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static Byte MuteColor_Max
        {
            get { return 8; }
        }


        /// <summary>
        /// MuteColor will specify an enumeration of the color used when mute is on.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static Byte MuteColor_Min
        {
            get { return 1; }
        }

        /// <summary>
        /// MuteColor will specify an enumeration of the color used when mute is on.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static Byte MuteColor_Default
        {
            get { return 1; }
        }

        /// <summary>
        /// MuteColor will specify an enumeration of the color used when mute is on.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static Byte MuteColor_Increment
        {
            get { return 1; }
        }

        /// <summary>
        /// MuteColor will specify an enumeration of the color used when mute is on.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static Byte MuteColor_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// MuteColor will specify an enumeration of the color used when mute is on.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static bool MuteColor_ReadOnly
        {
            get { return false; }
        }


        /// <summary>
        /// MuteColor will specify an enumeration of the color used when mute is on.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static UInt32 MuteColor_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>
        /// MuteColor will specify an enumeration of the color used when mute is on.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static String MuteColor_Description
        {
            get { return "MuteColor will specify an enumeration of the color used when mute is on."; }
        }

        /// <summary>
        /// MuteColor will specify an enumeration of the color used when mute is on.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static UInt32 MuteColorPropertyID { get { return MuteColor_PropertyID; } }
        public static UInt32 MuteColor_PropertyID
        {
            get { return 266; }
        }

        /// <summary>
        /// UnmuteColor will state the RGB color used when mute is off.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static Byte UnmuteColor_Max
        {
            get { return 8; }
        }


        /// <summary>
        /// UnmuteColor will state the RGB color used when mute is off.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static Byte UnmuteColor_Min
        {
            get { return 1; }
        }

        /// <summary>
        /// UnmuteColor will state the RGB color used when mute is off.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static Byte UnmuteColor_Default
        {
            get { return 5; }
        }

        /// <summary>
        /// UnmuteColor will state the RGB color used when mute is off.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static Byte UnmuteColor_Increment
        {
            get { return 1; }
        }

        /// <summary>
        /// UnmuteColor will state the RGB color used when mute is off.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static Byte UnmuteColor_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// UnmuteColor will state the RGB color used when mute is off.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static bool UnmuteColor_ReadOnly
        {
            get { return false; }
        }


        /// <summary>
        /// UnmuteColor will state the RGB color used when mute is off.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static UInt32 UnmuteColor_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>
        /// UnmuteColor will state the RGB color used when mute is off.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static String UnmuteColor_Description
        {
            get { return "UnmuteColor will state the RGB color used when mute is off."; }
        }

        /// <summary>
        /// UnmuteColor will state the RGB color used when mute is off.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static UInt32 UnmuteColorPropertyID { get { return UnmuteColor_PropertyID; } }
        public static UInt32 UnmuteColor_PropertyID
        {
            get { return 267; }
        }

        /// <summary>
        /// PoeSwitchPosition will state whether the switch is in the PoE position or in the PLink position
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static Byte PoeSwitchPosition_Max
        {
            get { return 1; }
        }


        /// <summary>
        /// PoeSwitchPosition will state whether the switch is in the PoE position or in the PLink position
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static Byte PoeSwitchPosition_Min
        {
            get { return 0; }
        }

        /// <summary>
        /// PoeSwitchPosition will state whether the switch is in the PoE position or in the PLink position
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static Byte PoeSwitchPosition_Default
        {
            get { return 0; }
        }

        /// <summary>
        /// PoeSwitchPosition will state whether the switch is in the PoE position or in the PLink position
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static Byte PoeSwitchPosition_Increment
        {
            get { return 1; }
        }

        /// <summary>
        /// PoeSwitchPosition will state whether the switch is in the PoE position or in the PLink position
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static Byte PoeSwitchPosition_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// PoeSwitchPosition will state whether the switch is in the PoE position or in the PLink position
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static bool PoeSwitchPosition_ReadOnly
        {
            get { return false; }
        }


        /// <summary>
        /// PoeSwitchPosition will state whether the switch is in the PoE position or in the PLink position
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static UInt32 PoeSwitchPosition_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>
        /// PoeSwitchPosition will state whether the switch is in the PoE position or in the PLink position
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static String PoeSwitchPosition_Description
        {
            get { return "PoeSwitchPosition will state whether the switch is in the PoE position or in the PLink position"; }
        }

        /// <summary>
        /// PoeSwitchPosition will state whether the switch is in the PoE position or in the PLink position
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static UInt32 PoeSwitchPosition_PropertyID
        {
            get { return 268; }
        }

        /// <summary>
        /// Brightness is an enumeration of how bright an LED can be. 0 = off; 1 = high; 2 = medium; 3 = low
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static Byte MuteBrightness_Max
        {
            get { return 3; }
        }


        /// <summary>
        /// Brightness is an enumeration of how bright an LED can be. 0 = off; 1 = high; 2 = medium; 3 = low
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static Byte MuteBrightness_Min
        {
            get { return 0; }
        }

        /// <summary>
        /// Brightness is an enumeration of how bright an LED can be. 0 = off; 1 = high; 2 = medium; 3 = low
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static Byte MuteBrightness_Default
        {
            get { return 1; }
        }

        /// <summary>
        /// Brightness is an enumeration of how bright an LED can be. 0 = off; 1 = high; 2 = medium; 3 = low
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static Byte MuteBrightness_Increment
        {
            get { return 1; }
        }

        /// <summary>
        /// Brightness is an enumeration of how bright an LED can be. 0 = off; 1 = high; 2 = medium; 3 = low
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static Byte MuteBrightness_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// Brightness is an enumeration of how bright an LED can be. 0 = off; 1 = high; 2 = medium; 3 = low
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static bool MuteBrightness_ReadOnly
        {
            get { return false; }
        }


        /// <summary>
        /// Brightness is an enumeration of how bright an LED can be. 0 = off; 1 = high; 2 = medium; 3 = low
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static UInt32 MuteBrightness_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>
        /// Brightness is an enumeration of how bright an LED can be. 0 = off; 1 = high; 2 = medium; 3 = low
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static String MuteBrightness_Description
        {
            get { return "Brightness is an enumeration of how bright an LED can be. 0 = off; 1 = high; 2 = medium; 3 = low"; }
        }

        /// <summary>
        /// Brightness is an enumeration of how bright an LED can be. 0 = off; 1 = high; 2 = medium; 3 = low
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static UInt32 MuteBrightnessPropertyID { get { return MuteBrightness_PropertyID; } }
        public static UInt32 MuteBrightness_PropertyID
        {
            get { return 270; }
        }

        /// <summary>
        /// Brightness is an enumeration of how bright an LED can be. 0 = off; 1 = high; 2 = medium; 3 = low
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static Byte UnMuteBrightness_Max
        {
            get { return 3; }
        }


        /// <summary>
        /// Brightness is an enumeration of how bright an LED can be. 0 = off; 1 = high; 2 = medium; 3 = low
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static Byte UnMuteBrightness_Min
        {
            get { return 0; }
        }

        /// <summary>
        /// Brightness is an enumeration of how bright an LED can be. 0 = off; 1 = high; 2 = medium; 3 = low
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static Byte UnMuteBrightness_Default
        {
            get { return 1; }
        }

        /// <summary>
        /// Brightness is an enumeration of how bright an LED can be. 0 = off; 1 = high; 2 = medium; 3 = low
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static Byte UnMuteBrightness_Increment
        {
            get { return 1; }
        }

        /// <summary>
        /// Brightness is an enumeration of how bright an LED can be. 0 = off; 1 = high; 2 = medium; 3 = low
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static Byte UnMuteBrightness_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// Brightness is an enumeration of how bright an LED can be. 0 = off; 1 = high; 2 = medium; 3 = low
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static bool UnMuteBrightness_ReadOnly
        {
            get { return false; }
        }


        /// <summary>
        /// Brightness is an enumeration of how bright an LED can be. 0 = off; 1 = high; 2 = medium; 3 = low
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static UInt32 UnMuteBrightness_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>
        /// Brightness is an enumeration of how bright an LED can be. 0 = off; 1 = high; 2 = medium; 3 = low
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static String UnMuteBrightness_Description
        {
            get { return "Brightness is an enumeration of how bright an LED can be. 0 = off; 1 = high; 2 = medium; 3 = low"; }
        }

        /// <summary>
        /// Brightness is an enumeration of how bright an LED can be. 0 = off; 1 = high; 2 = medium; 3 = low
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static UInt32 UnMuteBrightnessPropertyID { get { return UnMuteBrightness_PropertyID; } }
        public static UInt32 UnMuteBrightness_PropertyID
        {
            get { return 271; }
        }

        /// <summary>
        /// MuteLedBlinkMode will set the mode of the LED light. 0 = off, 1 = on.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static Byte MuteLedBlinkMode_Max
        {
            get { return 1; }
        }


        /// <summary>
        /// MuteLedBlinkMode will set the mode of the LED light. 0 = off, 1 = on.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static Byte MuteLedBlinkMode_Min
        {
            get { return 0; }
        }

        /// <summary>
        /// MuteLedBlinkMode will set the mode of the LED light. 0 = off, 1 = on.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static Byte MuteLedBlinkMode_Default
        {
            get { return 0; }
        }

        /// <summary>
        /// MuteLedBlinkMode will set the mode of the LED light. 0 = off, 1 = on.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static Byte MuteLedBlinkMode_Increment
        {
            get { return 1; }
        }

        /// <summary>
        /// MuteLedBlinkMode will set the mode of the LED light. 0 = off, 1 = on.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static Byte MuteLedBlinkMode_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// MuteLedBlinkMode will set the mode of the LED light. 0 = off, 1 = on.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static bool MuteLedBlinkMode_ReadOnly
        {
            get { return false; }
        }


        /// <summary>
        /// MuteLedBlinkMode will set the mode of the LED light. 0 = off, 1 = on.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static UInt32 MuteLedBlinkMode_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>
        /// MuteLedBlinkMode will set the mode of the LED light. 0 = off, 1 = on.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static String MuteLedBlinkMode_Description
        {
            get { return "MuteLedBlinkMode will set the mode of the LED light. 0 = off, 1 = on."; }
        }

        /// <summary>
        /// MuteLedBlinkMode will set the mode of the LED light. 0 = off, 1 = on.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static UInt32 MuteLedBlinkModePropertyID { get { return MuteLedBlinkMode_PropertyID; } }
        public static UInt32 MuteLedBlinkMode_PropertyID
        {
            get { return 272; }
        }

        /// <summary>
        /// CTBFMode will set the mode of the beam forming microphone. 2 = Wide Angle, 3 = Standard.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static Byte CTBFMode_Max
        {
            get { return 3; }
        }


        /// <summary>
        /// CTBFMode will set the mode of the beam forming microphone. 2 = Wide Angle, 3 = Standard.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static Byte CTBFMode_Min
        {
            get { return 2; }
        }

        /// <summary>
        /// CTBFMode will set the mode of the beam forming microphone. 2 = Wide Angle, 3 = Standard.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static Byte CTBFMode_Default
        {
            get { return 3; }
        }

        /// <summary>
        /// CTBFMode will set the mode of the beam forming microphone. 2 = Wide Angle, 3 = Standard.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static Byte CTBFMode_Increment
        {
            get { return 1; }
        }

        /// <summary>
        /// CTBFMode will set the mode of the beam forming microphone. 2 = Wide Angle, 3 = Standard.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static Byte CTBFMode_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// CTBFMode will set the mode of the beam forming microphone. 2 = Wide Angle, 3 = Standard.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static bool CTBFMode_ReadOnly
        {
            get { return false; }
        }


        /// <summary>
        /// CTBFMode will set the mode of the beam forming microphone. 2 = Wide Angle, 3 = Standard.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static UInt32 CTBFMode_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>
        /// CTBFMode will set the mode of the beam forming microphone. 2 = Wide Angle, 3 = Standard.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static String CTBFMode_Description
        {
            get { return "CTBFMode will set the mode of the beam forming microphone. 2 = Wide Angle, 3 = Standard."; }
        }

        /// <summary>
        /// CTBFMode will set the mode of the beam forming microphone. 2 = Wide Angle, 3 = Standard.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static UInt32 CTBFModePropertyID { get { return CTBFMode_PropertyID; } }
        public static UInt32 CTBFMode_PropertyID
        {
            get { return 273; }
        }

        /// <summary>
        /// RefGain will adjust the gain level of a reference signal.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static Int16 RefGain_Max
        {
            get { return 12; }
        }


        /// <summary>
        /// RefGain will adjust the gain level of a reference signal.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static Int16 RefGain_Min
        {
            get { return -12; }
        }

        /// <summary>
        /// RefGain will adjust the gain level of a reference signal.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static Int16 RefGain_Default
        {
            get { return 0; }
        }

        /// <summary>
        /// RefGain will adjust the gain level of a reference signal.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static Int16 RefGain_Increment
        {
            get { return 1; }
        }

        /// <summary>
        /// RefGain will adjust the gain level of a reference signal.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static Byte RefGain_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// RefGain will adjust the gain level of a reference signal.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static bool RefGain_ReadOnly
        {
            get { return false; }
        }


        /// <summary>
        /// RefGain will adjust the gain level of a reference signal.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static UInt32 RefGain_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>
        /// RefGain will adjust the gain level of a reference signal.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static String RefGain_Description
        {
            get { return "RefGain will adjust the gain level of a reference signal."; }
        }

        /// <summary>
        /// RefGain will adjust the gain level of a reference signal.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static UInt32 RefGainPropertyID { get { return RefGain_PropertyID; } }
        public static UInt32 RefGain_PropertyID
        {
            get { return 324; }
        }

        /// <summary>
        /// AutomaticLevelControlEnable will enable automatic level control.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static Byte AutomaticLevelControlEnable_Max
        {
            get { return 2; }
        }


        /// <summary>
        /// AutomaticLevelControlEnable will enable automatic level control.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static Byte AutomaticLevelControlEnable_Min
        {
            get { return 0; }
        }

        /// <summary>
        /// AutomaticLevelControlEnable will enable automatic level control.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static Byte AutomaticLevelControlEnable_Default
        {
            get { return 0; }
        }

        /// <summary>
        /// AutomaticLevelControlEnable will enable automatic level control.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static Byte AutomaticLevelControlEnable_Increment
        {
            get { return 1; }
        }

        /// <summary>
        /// AutomaticLevelControlEnable will enable automatic level control.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static Byte AutomaticLevelControlEnable_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// AutomaticLevelControlEnable will enable automatic level control.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static bool AutomaticLevelControlEnable_ReadOnly
        {
            get { return false; }
        }


        /// <summary>
        /// AutomaticLevelControlEnable will enable automatic level control.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static UInt32 AutomaticLevelControlEnable_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>
        /// AutomaticLevelControlEnable will enable automatic level control.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static String AutomaticLevelControlEnable_Description
        {
            get { return "AutomaticLevelControlEnable will enable automatic level control."; }
        }

        /// <summary>
        /// AutomaticLevelControlEnable will enable automatic level control.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static UInt32 AutomaticLevelControlEnablePropertyID { get { return AutomaticLevelControlEnable_PropertyID; } }
        public static UInt32 AutomaticLevelControlEnable_PropertyID
        {
            get { return 66292; }
        }

        /// <summary>
        /// HDEchoCancelEnable will turn on or off echo cancellation. 0 = off, 1 = on, 2 = toggle (used in commands only).
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static Byte HDEchoCancelEnable_Max
        {
            get { return 2; }
        }


        /// <summary>
        /// HDEchoCancelEnable will turn on or off echo cancellation. 0 = off, 1 = on, 2 = toggle (used in commands only).
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static Byte HDEchoCancelEnable_Min
        {
            get { return 0; }
        }

        /// <summary>
        /// HDEchoCancelEnable will turn on or off echo cancellation. 0 = off, 1 = on, 2 = toggle (used in commands only).
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static Byte HDEchoCancelEnable_Default
        {
            get { return 1; }
        }

        /// <summary>
        /// HDEchoCancelEnable will turn on or off echo cancellation. 0 = off, 1 = on, 2 = toggle (used in commands only).
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static Byte HDEchoCancelEnable_Increment
        {
            get { return 1; }
        }

        /// <summary>
        /// HDEchoCancelEnable will turn on or off echo cancellation. 0 = off, 1 = on, 2 = toggle (used in commands only).
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static Byte HDEchoCancelEnable_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// HDEchoCancelEnable will turn on or off echo cancellation. 0 = off, 1 = on, 2 = toggle (used in commands only).
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static bool HDEchoCancelEnable_ReadOnly
        {
            get { return false; }
        }


        /// <summary>
        /// HDEchoCancelEnable will turn on or off echo cancellation. 0 = off, 1 = on, 2 = toggle (used in commands only).
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static UInt32 HDEchoCancelEnable_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>
        /// HDEchoCancelEnable will turn on or off echo cancellation. 0 = off, 1 = on, 2 = toggle (used in commands only).
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static String HDEchoCancelEnable_Description
        {
            get { return "HDEchoCancelEnable will turn on or off echo cancellation. 0 = off, 1 = on, 2 = toggle (used in commands only)."; }
        }

        /// <summary>
        /// HDEchoCancelEnable will turn on or off echo cancellation. 0 = off, 1 = on, 2 = toggle (used in commands only).
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static UInt32 HDEchoCancelEnablePropertyID { get { return HDEchoCancelEnable_PropertyID; } }
        public static UInt32 HDEchoCancelEnable_PropertyID
        {
            get { return 66293; }
        }

        /// <summary>
        /// ID is a value that will uniquely identify an object.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static UInt32 DeviceID_Max
        {
            get { return 4294967295; }
        }


        /// <summary>
        /// ID is a value that will uniquely identify an object.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static UInt32 DeviceID_Min
        {
            get { return 0; }
        }

        /// <summary>
        /// ID is a value that will uniquely identify an object.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static UInt32 DeviceID_Default
        {
            get { return 0; }
        }

        /// <summary>
        /// ID is a value that will uniquely identify an object.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static UInt32 DeviceID_Increment
        {
            get { return 1; }
        }

        /// <summary>
        /// ID is a value that will uniquely identify an object.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static Byte DeviceID_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// ID is a value that will uniquely identify an object.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static bool DeviceID_ReadOnly
        {
            get { return false; }
        }


        /// <summary>
        /// ID is a value that will uniquely identify an object.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static UInt32 DeviceID_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>
        /// ID is a value that will uniquely identify an object.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static String DeviceID_Description
        {
            get { return "ID is a value that will uniquely identify an object."; }
        }

        /// <summary>
        /// ID is a value that will uniquely identify an object.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static UInt32 DeviceID_PropertyID
        {
            get { return 66294; }
        }

        /// <summary>
        /// UnMuteLedBlinkMode will set the mode of the LED light. 0 = off, 1 = on, 2 = blink.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static Byte UnMuteLedBlinkMode_Max
        {
            get { return 1; }
        }


        /// <summary>
        /// UnMuteLedBlinkMode will set the mode of the LED light. 0 = off, 1 = on, 2 = blink.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static Byte UnMuteLedBlinkMode_Min
        {
            get { return 0; }
        }

        /// <summary>
        /// UnMuteLedBlinkMode will set the mode of the LED light. 0 = off, 1 = on, 2 = blink.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static Byte UnMuteLedBlinkMode_Default
        {
            get { return 0; }
        }

        /// <summary>
        /// UnMuteLedBlinkMode will set the mode of the LED light. 0 = off, 1 = on, 2 = blink.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static Byte UnMuteLedBlinkMode_Increment
        {
            get { return 1; }
        }

        /// <summary>
        /// UnMuteLedBlinkMode will set the mode of the LED light. 0 = off, 1 = on, 2 = blink.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static Byte UnMuteLedBlinkMode_Precision
        {
            get { return 1; }
        }

        /// <summary>
        /// UnMuteLedBlinkMode will set the mode of the LED light. 0 = off, 1 = on, 2 = blink.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static bool UnMuteLedBlinkMode_ReadOnly
        {
            get { return false; }
        }


        /// <summary>
        /// UnMuteLedBlinkMode will set the mode of the LED light. 0 = off, 1 = on, 2 = blink.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static UInt32 UnMuteLedBlinkMode_ArrayCount
        {
            get { return 0; }
        }

        /// <summary>
        /// UnMuteLedBlinkMode will set the mode of the LED light. 0 = off, 1 = on, 2 = blink.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static String UnMuteLedBlinkMode_Description
        {
            get { return "UnMuteLedBlinkMode will set the mode of the LED light. 0 = off, 1 = on, 2 = blink."; }
        }

        /// <summary>
        /// UnMuteLedBlinkMode will set the mode of the LED light. 0 = off, 1 = on, 2 = blink.
        /// </summary>
        /// <remarks>
        ///<para>added default component change value</para>
        /// </remarks>
        public static UInt32 UnMuteLedBlinkModePropertyID { get { return UnMuteLedBlinkMode_PropertyID; } }
        public static UInt32 UnMuteLedBlinkMode_PropertyID
        {
            get { return 66320; }
        }
        #endregion ---------- public static accessors ----------

        // protected methods

        #region ---------- protected methods ----------
        /// <summary>
        /// Sets the Whole data structure to the defaults in the data model
        /// </summary>
        public virtual void SetDefaultValues()
        {

            // This writes through the public setters, so the clamps and notifications apply. In
            // the constructor this runs before ExtInitializer attaches the command handler, so no
            // commands are sent.
            Gain = 0.000M;
            MixerSelection = 1;
            NonLinearProcessing = 1;
            HDEchoCancelMode = 0;
            ID = 0;
            ChannelName = "";
            ChannelSecondaryName = "";
            Mute = 0;
            GainMin = -65.000M;
            GainMax = 20.000M;
            ModelID = 0;
            MuteColor = 1;
            UnmuteColor = 5;
            PoeSwitchPosition = 0;
            MuteBrightness = 1;
            UnMuteBrightness = 1;
            MuteLedBlinkMode = 0;
            CTBFMode = 3;
            RefGain = 0;
            AutomaticLevelControlEnable = 0;
            HDEchoCancelEnable = 1;
            DeviceID = 0;
            UnMuteLedBlinkMode = 0;
            // A slot may have been nulled through SetFilter, so it is recreated before its
            // defaults are applied.
            if (_Filter[0] == null)
            {
                _Filter[0] = new CFilter();
            }
            _Filter[0].SetDefaultValues();
            // The ID of each filter is its array position, 0 to 3.
            Filter[0].ID = 0;
            if (_Filter[1] == null)
            {
                _Filter[1] = new CFilter();
            }
            _Filter[1].SetDefaultValues();
            Filter[1].ID = 1;
            if (_Filter[2] == null)
            {
                _Filter[2] = new CFilter();
            }
            _Filter[2].SetDefaultValues();
            Filter[2].ID = 2;
            if (_Filter[3] == null)
            {
                _Filter[3] = new CFilter();
            }
            _Filter[3].SetDefaultValues();
            Filter[3].ID = 3;

            Gate.SetDefaultValues();
            // Gate and NoiseCancellation are single children, and each has ID 1.
            Gate.ID = 1;

            NoiseCancellation.SetDefaultValues();
            NoiseCancellation.ID = 1;

            LocationID.SetDefaultValues();
            if (_BFZone[0] == null)
            {
                _BFZone[0] = new CBFZone();
            }
            _BFZone[0].SetDefaultValues();
            // The ID of each BFZone is its array position, 0 to 5.
            BFZone[0].ID = 0;
            if (_BFZone[1] == null)
            {
                _BFZone[1] = new CBFZone();
            }
            _BFZone[1].SetDefaultValues();
            BFZone[1].ID = 1;
            if (_BFZone[2] == null)
            {
                _BFZone[2] = new CBFZone();
            }
            _BFZone[2].SetDefaultValues();
            BFZone[2].ID = 2;
            if (_BFZone[3] == null)
            {
                _BFZone[3] = new CBFZone();
            }
            _BFZone[3].SetDefaultValues();
            BFZone[3].ID = 3;
            if (_BFZone[4] == null)
            {
                _BFZone[4] = new CBFZone();
            }
            _BFZone[4].SetDefaultValues();
            BFZone[4].ID = 4;
            if (_BFZone[5] == null)
            {
                _BFZone[5] = new CBFZone();
            }
            _BFZone[5].SetDefaultValues();
            BFZone[5].ID = 5;

        }

        /// <summary>
        /// Set this object to match the passed object
        /// </summary>
        /// <param name="ctbeamformingmicrophone"><see cref="CBMACTMicrophone"/>storage structure to clone</param>
        public void SetValues(CBMACTMicrophone ctbeamformingmicrophone)
        {

            // The values are assigned through the setters, so a source value outside this object's
            // ranges is clamped or dropped.
            Gain = ctbeamformingmicrophone.Gain;
            MixerSelection = ctbeamformingmicrophone.MixerSelection;
            NonLinearProcessing = ctbeamformingmicrophone.NonLinearProcessing;
            HDEchoCancelMode = ctbeamformingmicrophone.HDEchoCancelMode;
            ID = ctbeamformingmicrophone.ID;
            ChannelName = ctbeamformingmicrophone.ChannelName;
            ChannelSecondaryName = ctbeamformingmicrophone.ChannelSecondaryName;
            Mute = ctbeamformingmicrophone.Mute;
            GainMin = ctbeamformingmicrophone.GainMin;
            GainMax = ctbeamformingmicrophone.GainMax;
            ModelID = ctbeamformingmicrophone.ModelID;
            MuteColor = ctbeamformingmicrophone.MuteColor;
            UnmuteColor = ctbeamformingmicrophone.UnmuteColor;
            PoeSwitchPosition = ctbeamformingmicrophone.PoeSwitchPosition;
            MuteBrightness = ctbeamformingmicrophone.MuteBrightness;
            UnMuteBrightness = ctbeamformingmicrophone.UnMuteBrightness;
            MuteLedBlinkMode = ctbeamformingmicrophone.MuteLedBlinkMode;
            CTBFMode = ctbeamformingmicrophone.CTBFMode;
            RefGain = ctbeamformingmicrophone.RefGain;
            AutomaticLevelControlEnable = ctbeamformingmicrophone.AutomaticLevelControlEnable;
            HDEchoCancelEnable = ctbeamformingmicrophone.HDEchoCancelEnable;
            DeviceID = ctbeamformingmicrophone.DeviceID;
            UnMuteLedBlinkMode = ctbeamformingmicrophone.UnMuteLedBlinkMode;
            // Each child is deep-copied with its copy constructor, so the two objects share no
            // Filter, Gate, NoiseCancellation, LocationID or BFZone instances.
            Filter[0] = new CFilter(ctbeamformingmicrophone.Filter[0]);
            Filter[1] = new CFilter(ctbeamformingmicrophone.Filter[1]);
            Filter[2] = new CFilter(ctbeamformingmicrophone.Filter[2]);
            Filter[3] = new CFilter(ctbeamformingmicrophone.Filter[3]);
            Gate = new CGate(ctbeamformingmicrophone.Gate);
            NoiseCancellation = new CNoiseCancellation(ctbeamformingmicrophone.NoiseCancellation);
            LocationID = new CLocationID(ctbeamformingmicrophone.LocationID);
            RoomLocationID = new CLocationID(ctbeamformingmicrophone.RoomLocationID);
            ReferenceLocationID = new CLocationID(ctbeamformingmicrophone.ReferenceLocationID);
            BFZone[0] = new CBFZone(ctbeamformingmicrophone.BFZone[0]);
            BFZone[1] = new CBFZone(ctbeamformingmicrophone.BFZone[1]);
            BFZone[2] = new CBFZone(ctbeamformingmicrophone.BFZone[2]);
            BFZone[3] = new CBFZone(ctbeamformingmicrophone.BFZone[3]);
            BFZone[4] = new CBFZone(ctbeamformingmicrophone.BFZone[4]);
            BFZone[5] = new CBFZone(ctbeamformingmicrophone.BFZone[5]);

        }
        /// <summary>
        /// Checks for equality of another object
        /// </summary>
        /// <param name="other"><see cref="System.Object"/>object to check equality against</param>
        /// <returns>boolean based on equality</returns>
        public override bool Equals(Object other)
        {
            // Equality covers every stored field and every child, compared by value.
            return (other is CBMACTMicrophone) &&
                (this._CTBeamFormingMicrophone.Gain == ((CBMACTMicrophone)other)._CTBeamFormingMicrophone.Gain) &&
                (this._CTBeamFormingMicrophone.MixerSelection == ((CBMACTMicrophone)other)._CTBeamFormingMicrophone.MixerSelection) &&
                (this._CTBeamFormingMicrophone.NonLinearProcessing == ((CBMACTMicrophone)other)._CTBeamFormingMicrophone.NonLinearProcessing) &&
                (this._CTBeamFormingMicrophone.HDEchoCancelMode == ((CBMACTMicrophone)other)._CTBeamFormingMicrophone.HDEchoCancelMode) &&
                (this._CTBeamFormingMicrophone.ID == ((CBMACTMicrophone)other)._CTBeamFormingMicrophone.ID) &&
                (this._CTBeamFormingMicrophone.ChannelName == ((CBMACTMicrophone)other)._CTBeamFormingMicrophone.ChannelName) &&
                (this._CTBeamFormingMicrophone.ChannelSecondaryName == ((CBMACTMicrophone)other)._CTBeamFormingMicrophone.ChannelSecondaryName) &&
                (this._CTBeamFormingMicrophone.Mute == ((CBMACTMicrophone)other)._CTBeamFormingMicrophone.Mute) &&
                (this._CTBeamFormingMicrophone.GainMin == ((CBMACTMicrophone)other)._CTBeamFormingMicrophone.GainMin) &&
                (this._CTBeamFormingMicrophone.GainMax == ((CBMACTMicrophone)other)._CTBeamFormingMicrophone.GainMax) &&
                (this._CTBeamFormingMicrophone.ModelID == ((CBMACTMicrophone)other)._CTBeamFormingMicrophone.ModelID) &&
                (this._CTBeamFormingMicrophone.MuteColor == ((CBMACTMicrophone)other)._CTBeamFormingMicrophone.MuteColor) &&
                (this._CTBeamFormingMicrophone.UnmuteColor == ((CBMACTMicrophone)other)._CTBeamFormingMicrophone.UnmuteColor) &&
                (this._CTBeamFormingMicrophone.PoeSwitchPosition == ((CBMACTMicrophone)other)._CTBeamFormingMicrophone.PoeSwitchPosition) &&
                (this._CTBeamFormingMicrophone.MuteBrightness == ((CBMACTMicrophone)other)._CTBeamFormingMicrophone.MuteBrightness) &&
                (this._CTBeamFormingMicrophone.UnMuteBrightness == ((CBMACTMicrophone)other)._CTBeamFormingMicrophone.UnMuteBrightness) &&
                (this._CTBeamFormingMicrophone.MuteLedBlinkMode == ((CBMACTMicrophone)other)._CTBeamFormingMicrophone.MuteLedBlinkMode) &&
                (this._CTBeamFormingMicrophone.CTBFMode == ((CBMACTMicrophone)other)._CTBeamFormingMicrophone.CTBFMode) &&
                (this._CTBeamFormingMicrophone.RefGain == ((CBMACTMicrophone)other)._CTBeamFormingMicrophone.RefGain) &&
                (this._CTBeamFormingMicrophone.AutomaticLevelControlEnable == ((CBMACTMicrophone)other)._CTBeamFormingMicrophone.AutomaticLevelControlEnable) &&
                (this._CTBeamFormingMicrophone.HDEchoCancelEnable == ((CBMACTMicrophone)other)._CTBeamFormingMicrophone.HDEchoCancelEnable) &&
                (this._CTBeamFormingMicrophone.DeviceID == ((CBMACTMicrophone)other)._CTBeamFormingMicrophone.DeviceID) &&
                (this._CTBeamFormingMicrophone.UnMuteLedBlinkMode == ((CBMACTMicrophone)other)._CTBeamFormingMicrophone.UnMuteLedBlinkMode) &&
                (this._Filter[0].Equals(((CBMACTMicrophone)other)._Filter[0])) &&
                (this._Filter[1].Equals(((CBMACTMicrophone)other)._Filter[1])) &&
                (this._Filter[2].Equals(((CBMACTMicrophone)other)._Filter[2])) &&
                (this._Filter[3].Equals(((CBMACTMicrophone)other)._Filter[3])) &&
                (this._Gate.Equals(((CBMACTMicrophone)other)._Gate)) &&
                (this._NoiseCancellation.Equals(((CBMACTMicrophone)other)._NoiseCancellation)) &&
                (this._LocationID.Equals(((CBMACTMicrophone)other)._LocationID)) &&
                (this._BFZone[0].Equals(((CBMACTMicrophone)other)._BFZone[0])) &&
                (this._BFZone[1].Equals(((CBMACTMicrophone)other)._BFZone[1])) &&
                (this._BFZone[2].Equals(((CBMACTMicrophone)other)._BFZone[2])) &&
                (this._BFZone[3].Equals(((CBMACTMicrophone)other)._BFZone[3])) &&
                (this._BFZone[4].Equals(((CBMACTMicrophone)other)._BFZone[4])) &&
                (this._BFZone[5].Equals(((CBMACTMicrophone)other)._BFZone[5]));
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>the hash code</returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Validation routine to check if the object is valid
        /// </summary>
        public virtual bool IsValid()
        {
            return (IsValidGain(_CTBeamFormingMicrophone.Gain) ||
                IsValidMixerSelection(_CTBeamFormingMicrophone.MixerSelection) ||
                IsValidNonLinearProcessing(_CTBeamFormingMicrophone.NonLinearProcessing) ||
                IsValidHDEchoCancelMode(_CTBeamFormingMicrophone.HDEchoCancelMode) ||
                IsValidID(_CTBeamFormingMicrophone.ID) ||
                IsValidChannelName(_CTBeamFormingMicrophone.ChannelName) ||
                IsValidChannelSecondaryName(_CTBeamFormingMicrophone.ChannelSecondaryName) ||
                IsValidMute(_CTBeamFormingMicrophone.Mute) ||
                IsValidGainMin(_CTBeamFormingMicrophone.GainMin) ||
                IsValidGainMax(_CTBeamFormingMicrophone.GainMax) ||
                IsValidModelID(_CTBeamFormingMicrophone.ModelID) ||
                IsValidMuteColor(_CTBeamFormingMicrophone.MuteColor) ||
                IsValidUnmuteColor(_CTBeamFormingMicrophone.UnmuteColor) ||
                IsValidPoeSwitchPosition(_CTBeamFormingMicrophone.PoeSwitchPosition) ||
                IsValidMuteBrightness(_CTBeamFormingMicrophone.MuteBrightness) ||
                IsValidUnMuteBrightness(_CTBeamFormingMicrophone.UnMuteBrightness) ||
                IsValidMuteLedBlinkMode(_CTBeamFormingMicrophone.MuteLedBlinkMode) ||
                IsValidCTBFMode(_CTBeamFormingMicrophone.CTBFMode) ||
                IsValidRefGain(_CTBeamFormingMicrophone.RefGain) ||
                IsValidAutomaticLevelControlEnable(_CTBeamFormingMicrophone.AutomaticLevelControlEnable) ||
                IsValidHDEchoCancelEnable(_CTBeamFormingMicrophone.HDEchoCancelEnable) ||
                IsValidDeviceID(_CTBeamFormingMicrophone.DeviceID) ||
                IsValidUnMuteLedBlinkMode(_CTBeamFormingMicrophone.UnMuteLedBlinkMode));
        }


        /// <summary>
        /// Gets the Data model payload for this object
        /// <para>Payload Type: <see cref="CPacketDefinitions.EPayloadType"/> CTBeamFormingMicrophone</para>
        /// </summary>
        /// <param name="payload">The payload data packaged into the structure</param>
        /// <returns>boolean for success of method</returns>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            bool success = true;
            // The payload type is 1161. The same number is checked in SetPayloadData and used as
            // the node type in SetLocationNodes.
            C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.CTBeamFormingMicrophone, 10);

            try
            {
                C1Packet.SPayload stringPayload_ChannelName_ = C1Packet.CreateStringPayload(_CTBeamFormingMicrophone.ChannelName, 0);
                C1Packet.SPayload stringPayload_ChannelSecondaryName_ = C1Packet.CreateStringPayload(_CTBeamFormingMicrophone.ChannelSecondaryName, 0);
                C1Packet.SPayload payload_Filter;
                this._Filter[0].GetPayloadData(out payload_Filter);
                C1Packet.SPayload payload_Filter_1;
                this._Filter[1].GetPayloadData(out payload_Filter_1);
                C1Packet.SPayload payload_Filter_2;
                this._Filter[2].GetPayloadData(out payload_Filter_2);
                C1Packet.SPayload payload_Filter_3;
                this._Filter[3].GetPayloadData(out payload_Filter_3);
                C1Packet.SPayload payload_Gate;
                this._Gate.GetPayloadData(out payload_Gate);
                C1Packet.SPayload payload_NoiseCancellation;
                this._NoiseCancellation.GetPayloadData(out payload_NoiseCancellation);
                C1Packet.SPayload payload_LocationID;
                this._LocationID.GetPayloadData(out payload_LocationID);
                C1Packet.SPayload payload_BFZone;
                this._BFZone[0].GetPayloadData(out payload_BFZone);
                C1Packet.SPayload payload_BFZone_1;
                this._BFZone[1].GetPayloadData(out payload_BFZone_1);
                C1Packet.SPayload payload_BFZone_2;
                this._BFZone[2].GetPayloadData(out payload_BFZone_2);
                C1Packet.SPayload payload_BFZone_3;
                this._BFZone[3].GetPayloadData(out payload_BFZone_3);
                C1Packet.SPayload payload_BFZone_4;
                this._BFZone[4].GetPayloadData(out payload_BFZone_4);
                C1Packet.SPayload payload_BFZone_5;
                this._BFZone[5].GetPayloadData(out payload_BFZone_5);
                UInt32 add = 0;
                // Fixed-width fields take 76 bytes: 16 for Gain, 3 single bytes, 4 for ID, 1 for
                // Mute, 16 each for GainMin and GainMax, 4 for ModelID, 7 single bytes, 2 for
                // RefGain, 2 single bytes, 4 for DeviceID and 1 for UnMuteLedBlinkMode. The string
                // and child payloads add their own PayloadLength on top. This sum must stay in
                // step with the write order below and with the read order in SetPayloadData.
                UInt32 size = 16 + 1 + 1 + 1 + 4 + stringPayload_ChannelName_.Header.PayloadLength + stringPayload_ChannelSecondaryName_.Header.PayloadLength + 1 + 16 + 16 + 4 + 1 + 1 + 1 + 1 + 1 + 1 + 1 + 2 + 1 + 1 + 4 + 1 + payload_Filter.Header.PayloadLength + payload_Filter_1.Header.PayloadLength + payload_Filter_2.Header.PayloadLength + payload_Filter_3.Header.PayloadLength + payload_Gate.Header.PayloadLength + payload_NoiseCancellation.Header.PayloadLength + payload_LocationID.Header.PayloadLength + payload_BFZone.Header.PayloadLength + payload_BFZone_1.Header.PayloadLength + payload_BFZone_2.Header.PayloadLength + payload_BFZone_3.Header.PayloadLength + payload_BFZone_4.Header.PayloadLength + payload_BFZone_5.Header.PayloadLength;

                payload.Payload = new Byte[size];

                (BitConverter.GetBytes((Single)_CTBeamFormingMicrophone.Gain)).CopyTo(payload.Payload, add);
                // Only 4 bytes of a Single are written, but the slot is 16 bytes wide. The other
                // 12 bytes stay zero from the fresh array, and the reader skips the same 16.
                add += 16;
                payload.Payload[add++] = this._CTBeamFormingMicrophone.MixerSelection;
                payload.Payload[add++] = this._CTBeamFormingMicrophone.NonLinearProcessing;
                payload.Payload[add++] = this._CTBeamFormingMicrophone.HDEchoCancelMode;
                (BitConverter.GetBytes(_CTBeamFormingMicrophone.ID)).CopyTo(payload.Payload, add);
                add += 4;
                (C1Packet.PayloadToByteArray(stringPayload_ChannelName_)).CopyTo(payload.Payload, add);
                add += stringPayload_ChannelName_.Header.PayloadLength;
                (C1Packet.PayloadToByteArray(stringPayload_ChannelSecondaryName_)).CopyTo(payload.Payload, add);
                add += stringPayload_ChannelSecondaryName_.Header.PayloadLength;
                payload.Payload[add++] = this._CTBeamFormingMicrophone.Mute;
                (BitConverter.GetBytes((Single)_CTBeamFormingMicrophone.GainMin)).CopyTo(payload.Payload, add);
                add += 16;
                (BitConverter.GetBytes((Single)_CTBeamFormingMicrophone.GainMax)).CopyTo(payload.Payload, add);
                add += 16;
                (BitConverter.GetBytes(_CTBeamFormingMicrophone.ModelID)).CopyTo(payload.Payload, add);
                add += 4;
                payload.Payload[add++] = this._CTBeamFormingMicrophone.MuteColor;
                payload.Payload[add++] = this._CTBeamFormingMicrophone.UnmuteColor;
                payload.Payload[add++] = this._CTBeamFormingMicrophone.PoeSwitchPosition;
                payload.Payload[add++] = this._CTBeamFormingMicrophone.MuteBrightness;
                payload.Payload[add++] = this._CTBeamFormingMicrophone.UnMuteBrightness;
                payload.Payload[add++] = this._CTBeamFormingMicrophone.MuteLedBlinkMode;
                payload.Payload[add++] = this._CTBeamFormingMicrophone.CTBFMode;
                (BitConverter.GetBytes(_CTBeamFormingMicrophone.RefGain)).CopyTo(payload.Payload, add);
                add += 2;
                payload.Payload[add++] = this._CTBeamFormingMicrophone.AutomaticLevelControlEnable;
                payload.Payload[add++] = this._CTBeamFormingMicrophone.HDEchoCancelEnable;
                (BitConverter.GetBytes(_CTBeamFormingMicrophone.DeviceID)).CopyTo(payload.Payload, add);
                add += 4;
                payload.Payload[add++] = this._CTBeamFormingMicrophone.UnMuteLedBlinkMode;
                (C1Packet.PayloadToByteArray(payload_Filter)).CopyTo(payload.Payload, add);
                add += payload_Filter.Header.PayloadLength;
                (C1Packet.PayloadToByteArray(payload_Filter_1)).CopyTo(payload.Payload, add);
                add += payload_Filter_1.Header.PayloadLength;
                (C1Packet.PayloadToByteArray(payload_Filter_2)).CopyTo(payload.Payload, add);
                add += payload_Filter_2.Header.PayloadLength;
                (C1Packet.PayloadToByteArray(payload_Filter_3)).CopyTo(payload.Payload, add);
                add += payload_Filter_3.Header.PayloadLength;
                (C1Packet.PayloadToByteArray(payload_Gate)).CopyTo(payload.Payload, add);
                add += payload_Gate.Header.PayloadLength;
                (C1Packet.PayloadToByteArray(payload_NoiseCancellation)).CopyTo(payload.Payload, add);
                add += payload_NoiseCancellation.Header.PayloadLength;
                (C1Packet.PayloadToByteArray(payload_LocationID)).CopyTo(payload.Payload, add);
                add += payload_LocationID.Header.PayloadLength;
                (C1Packet.PayloadToByteArray(payload_BFZone)).CopyTo(payload.Payload, add);
                add += payload_BFZone.Header.PayloadLength;
                (C1Packet.PayloadToByteArray(payload_BFZone_1)).CopyTo(payload.Payload, add);
                add += payload_BFZone_1.Header.PayloadLength;
                (C1Packet.PayloadToByteArray(payload_BFZone_2)).CopyTo(payload.Payload, add);
                add += payload_BFZone_2.Header.PayloadLength;
                (C1Packet.PayloadToByteArray(payload_BFZone_3)).CopyTo(payload.Payload, add);
                add += payload_BFZone_3.Header.PayloadLength;
                (C1Packet.PayloadToByteArray(payload_BFZone_4)).CopyTo(payload.Payload, add);
                add += payload_BFZone_4.Header.PayloadLength;
                (C1Packet.PayloadToByteArray(payload_BFZone_5)).CopyTo(payload.Payload, add);
                add += payload_BFZone_5.Header.PayloadLength;
                // The header length is computed only after every byte has been written.
                C1Packet.CalculatePayloadLength(ref payload);

            }
            catch
            {
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Sets the Data model payload for this object
        /// <para>Payload Type: <see cref="CPacketDefinitions.EPayloadType"/> CTBeamFormingMicrophone</para>
        /// </summary>
        /// <param name="payload">The payload data packaged into the structure.</param>
        /// <param name="isCopy">Copy flag to indicate that positional properties should not be set</param>
        /// <param name="sendNotifications">Notification flag to indicate if notifications should be sent for changes made</param>
        /// <returns>boolean for success of method</returns>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;
            // Only payload type 1161 is accepted. Any other type returns false and leaves every
            // field untouched.
            if (payload.Header.PayloadType == (ushort)Constants.EDataType.CTBeamFormingMicrophone)
            {
                try
                {
                    // With sendNotifications false, each setter stays silent. A single
                    // "CTBeamFormingMicrophone" notification is raised at the end instead.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }
                    UInt32 indexOffset = 0;
                    // The read order must mirror GetPayloadData exactly. Each decimal takes a
                    // 16-byte slot, and only its first 4 bytes are read as a Single. Every value
                    // goes through the public setter, so out-of-range bytes are clamped, and
                    // values off the increment are dropped.
                    Gain = (Decimal)((Single)BitConverter.ToSingle(payload.Payload, (Int32)indexOffset));
                    indexOffset += 16;
                    MixerSelection = payload.Payload[indexOffset++];
                    NonLinearProcessing = payload.Payload[indexOffset++];
                    HDEchoCancelMode = payload.Payload[indexOffset++];
                    // With isCopy, identity fields (ID, names, ModelID, LocationID) keep their
                    // current values, but the offset still advances so that later fields stay
                    // aligned.
                    if (!isCopy)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (Int32)indexOffset);
                    }
                    indexOffset += 4;
                    // ByteArrayToPayload advances indexOffset past the embedded string payload, so
                    // the offset is correct even when the name is not applied.
                    C1Packet.SPayload stringPayload_ChannelName_ = C1Packet.ByteArrayToPayload(payload.Payload, ref indexOffset);
                    if (!isCopy)
                    {
                        ChannelName = System.Text.Encoding.UTF8.GetString(stringPayload_ChannelName_.Payload);
                    }
                    C1Packet.SPayload stringPayload_ChannelSecondaryName_ = C1Packet.ByteArrayToPayload(payload.Payload, ref indexOffset);
                    if (!isCopy)
                    {
                        ChannelSecondaryName = System.Text.Encoding.UTF8.GetString(stringPayload_ChannelSecondaryName_.Payload);
                    }
                    Mute = payload.Payload[indexOffset++];
                    GainMin = (Decimal)((Single)BitConverter.ToSingle(payload.Payload, (Int32)indexOffset));
                    indexOffset += 16;
                    GainMax = (Decimal)((Single)BitConverter.ToSingle(payload.Payload, (Int32)indexOffset));
                    indexOffset += 16;
                    if (!isCopy)
                    {
                        ModelID = BitConverter.ToUInt32(payload.Payload, (Int32)indexOffset);
                    }
                    indexOffset += 4;
                    MuteColor = payload.Payload[indexOffset++];
                    UnmuteColor = payload.Payload[indexOffset++];
                    PoeSwitchPosition = payload.Payload[indexOffset++];
                    MuteBrightness = payload.Payload[indexOffset++];
                    UnMuteBrightness = payload.Payload[indexOffset++];
                    MuteLedBlinkMode = payload.Payload[indexOffset++];
                    CTBFMode = payload.Payload[indexOffset++];
                    RefGain = BitConverter.ToInt16(payload.Payload, (Int32)indexOffset);
                    indexOffset += 2;
                    AutomaticLevelControlEnable = payload.Payload[indexOffset++];
                    HDEchoCancelEnable = payload.Payload[indexOffset++];
                    DeviceID = BitConverter.ToUInt32(payload.Payload, (Int32)indexOffset);
                    indexOffset += 4;
                    UnMuteLedBlinkMode = payload.Payload[indexOffset++];
                    // Children are read in the fixed order: Filter 0-3, Gate, NoiseCancellation,
                    // LocationID, then BFZone 0-5. This matches the order the writer uses.
                    C1Packet.SPayload payload_Filter = C1Packet.ByteArrayToPayload(payload.Payload, ref indexOffset);
                    this.Filter[0].SetPayloadData(payload_Filter, isCopy, sendNotifications);
                    C1Packet.SPayload payload_Filter_1 = C1Packet.ByteArrayToPayload(payload.Payload, ref indexOffset);
                    this.Filter[1].SetPayloadData(payload_Filter_1, isCopy, sendNotifications);
                    C1Packet.SPayload payload_Filter_2 = C1Packet.ByteArrayToPayload(payload.Payload, ref indexOffset);
                    this.Filter[2].SetPayloadData(payload_Filter_2, isCopy, sendNotifications);
                    C1Packet.SPayload payload_Filter_3 = C1Packet.ByteArrayToPayload(payload.Payload, ref indexOffset);
                    this.Filter[3].SetPayloadData(payload_Filter_3, isCopy, sendNotifications);
                    C1Packet.SPayload payload_Gate = C1Packet.ByteArrayToPayload(payload.Payload, ref indexOffset);
                    this.Gate.SetPayloadData(payload_Gate, isCopy, sendNotifications);
                    C1Packet.SPayload payload_NoiseCancellation = C1Packet.ByteArrayToPayload(payload.Payload, ref indexOffset);
                    this.NoiseCancellation.SetPayloadData(payload_NoiseCancellation, isCopy, sendNotifications);
                    C1Packet.SPayload payload_LocationID = C1Packet.ByteArrayToPayload(payload.Payload, ref indexOffset);
                    // The LocationID sub-payload is always consumed, so the offset stays right,
                    // but it is applied only when this is not a copy.
                    if (!isCopy)
                    {
                        this.LocationID.SetPayloadData(payload_LocationID, isCopy, sendNotifications);
                    }
                    C1Packet.SPayload payload_BFZone = C1Packet.ByteArrayToPayload(payload.Payload, ref indexOffset);
                    this.BFZone[0].SetPayloadData(payload_BFZone, isCopy, sendNotifications);
                    C1Packet.SPayload payload_BFZone_1 = C1Packet.ByteArrayToPayload(payload.Payload, ref indexOffset);
                    this.BFZone[1].SetPayloadData(payload_BFZone_1, isCopy, sendNotifications);
                    C1Packet.SPayload payload_BFZone_2 = C1Packet.ByteArrayToPayload(payload.Payload, ref indexOffset);
                    this.BFZone[2].SetPayloadData(payload_BFZone_2, isCopy, sendNotifications);
                    C1Packet.SPayload payload_BFZone_3 = C1Packet.ByteArrayToPayload(payload.Payload, ref indexOffset);
                    this.BFZone[3].SetPayloadData(payload_BFZone_3, isCopy, sendNotifications);
                    C1Packet.SPayload payload_BFZone_4 = C1Packet.ByteArrayToPayload(payload.Payload, ref indexOffset);
                    this.BFZone[4].SetPayloadData(payload_BFZone_4, isCopy, sendNotifications);
                    C1Packet.SPayload payload_BFZone_5 = C1Packet.ByteArrayToPayload(payload.Payload, ref indexOffset);
                    this.BFZone[5].SetPayloadData(payload_BFZone_5, isCopy, sendNotifications);
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("CTBeamFormingMicrophone");
                    }
                }
                catch
                {
                    success = false;

                }
            }
            else
            {
                success = false;
            }

            return success;
        }


        public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
        /// <summary>Gives the mic its room address below the configuration's nodes.</summary>
        public void SetRoomLocationNodes(CIDNode[] nodes, bool addNode = true) { if (addNode) { RoomLocationID = RoomObjectTree.RoomAddress(nodes, DataType, ID); } }
        /// <summary>
        /// Ext function to set up nodes pointing to this object
        /// </summary>
        /// <param name="nodes"><see cref="CIDNode"/> array to clone, and add object to</param>
        /// <param name="addNode">flag to indicate that a node should be added with the type of this object</param>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            // The new node list is the parent path plus one node, built from this object's ID and
            // type 1161.
            if (addNode)
            {
                CIDNode tempNode = new CIDNode();
                tempNode.ObjectID = ID;
                tempNode.Type = 1161;

                CIDNode[] newNodes = new CIDNode[nodes.Length + 1];
                for (int i = 0; i < nodes.Length; i++)
                {
                    newNodes[i] = nodes[i];
                }
                newNodes[newNodes.Length - 1] = tempNode;

                C1Packet.SPayload payTotalSize;

                // IDNode is set before GetPayloadData, because TotalSize has to measure the
                // payload that already contains the new node list.
                LocationID.VersionNumber = 1;
                LocationID.IDNode = newNodes;
                LocationID.GetPayloadData(out payTotalSize);
                LocationID.TotalSize = payTotalSize.Header.PayloadLength;
            }


                // Children are always re-rooted under LocationID.IDNode, even when addNode is
                // false. This keeps their paths in step with this object.
                foreach (CFilter filt in this._Filter)
                {
                    filt.SetLocationNodes(LocationID.IDNode);
                }

                this._Gate.SetLocationNodes(LocationID.IDNode);

                this._NoiseCancellation.SetLocationNodes(LocationID.IDNode);

                foreach (CBFZone bfzone in this._BFZone)
                {
                    bfzone.SetLocationNodes(LocationID.IDNode);
                }

        }

        /// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
        public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
        /// <summary>
        /// Function to recursively search the object tree for the object specified by location
        /// </summary>
        /// <param name="locationid"><see cref="CLocationID"/>data representing location of object</param>
        /// <returns><see cref="object"/> specified by locationid</returns>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            // Its room address names this mic too.
            if (RoomLocationID.IDNode.Length > 0 && RoomLocationID.IDNodeEquals(locationid.IDNode)) { return this; }
            object obj = null;
            CLocationID curLocID = this.LocationID;
            // This is a prefix match. Suppose this object's path is [A,B]. A query of [A,B]
            // returns this object, and [A,B,C] is passed on to the children. Queries of [A] or
            // [A,X] return null.
            if (curLocID.IDNode.Length <= locationid.IDNode.Length)
            {
                bool compareSuccess = true;
                for (ushort i = 0; i < curLocID.IDNode.Length; i++)
                {
                    if (!curLocID.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        compareSuccess = false;
                        break;
                    }
                }
                if (compareSuccess)
                {
                    // A longer path means the target lies below this object, so only the children
                    // are searched.
                    if (locationid.IDNode.Length > curLocID.IDNode.Length)
                    {
                        obj = GetLocalObjectFromChild(locationid);
                    }
                    else //curLocID.IDNode.Length == locationid.IDNode.Length implied but not needed error check, as the other if failed
                    {
                        obj = this;
                    }
                }
            }
            return obj;
        }
        /// <summary>
        /// Function to recursively search the object tree for the object specified by location, and 
        /// set it to the passed object
        /// <para>type of passed in object should be checked against expected type</para>
        /// </summary>
        /// <param name="locationid"><see cref="CLocationID"/>data representing location of object</param>
        /// <param name="obj"><see cref="object"/>to set to</param>
        /// <returns>boolean indicating success</returns>
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            if (RoomLocationID.IDNode.Length > 0 && RoomLocationID.IDNodeEquals(locationid.IDNode)) { locationid = LocationID; }
            bool success = false;
            CLocationID curLocID = this.LocationID;
            if (curLocID.IDNode.Length <= locationid.IDNode.Length)
            {
                bool compareSuccess = true;
                for (ushort i = 0; i < curLocID.IDNode.Length; i++)
                {
                    if (!curLocID.IDNode[i].Equals(locationid.IDNode[i]))
                    {
                        compareSuccess = false;
                        break;
                    }
                }
                if (compareSuccess)
                {
                    // An exact path match replaces this object's values only when obj is a
                    // CBMACTMicrophone. Any other type returns false.
                    if (locationid.IDNode.Length > curLocID.IDNode.Length)
                    {
                        success = SetLocalObjectToChild(locationid, obj);
                    }
                    else if(obj is CBMACTMicrophone)
                    {
                        this.SetValues(obj as CBMACTMicrophone);
                        success = true;
                    }
                }
            }
            return success;
        }


        /// <summary>
        /// Function to return the object property specified by locationid and propertyID
        /// <para>locationid must be empty to retrieve a local property</para>
        /// </summary>
        /// <param name="locationid"><see cref="CLocationID"/>data representing location of object</param>
        /// <param name="propertyid"><see cref="uint"/>index of property to return</param>
        /// <returns><see cref="object"/>value to return, or null if failed to find object or property</returns>
        public virtual object GetValue(CLocationID locationid, uint propertyid)
        {
            object tempobj = null;
            // A dynamic receiver is used so that a child resolved by location can answer GetValue
            // through its own implementation.
            dynamic curObj = GetLocalObject(locationid);

            if (curObj != null)
            {
                // Property IDs here match the *_PropertyID accessors. An unknown ID leaves the
                // result null.
                if (curObj is CBMACTMicrophone)
                {
                    switch (propertyid)
                    {
                        case 2: tempobj = this.Gain; //decimal CTBeamFormingMicrophone.Gain
                            break;
                        case 13: tempobj = this.MixerSelection; //uint8 CTBeamFormingMicrophone.MixerSelection
                            break;
                        case 17: tempobj = this.NonLinearProcessing; //uint8 CTBeamFormingMicrophone.NonLinearProcessing
                            break;
                        case 97: tempobj = this.HDEchoCancelMode; //uint8 CTBeamFormingMicrophone.HDEchoCancelMode
                            break;
                        case 154: tempobj = this.ID; //uint32 CTBeamFormingMicrophone.ID
                            break;
                        case 195: tempobj = this.ChannelName; //string CTBeamFormingMicrophone.ChannelName
                            break;
                        case 196: tempobj = this.ChannelSecondaryName; //string CTBeamFormingMicrophone.ChannelSecondaryName
                            break;
                        case 197: tempobj = this.Mute; //uint8 CTBeamFormingMicrophone.Mute
                            break;
                        case 198: tempobj = this.GainMin; //decimal CTBeamFormingMicrophone.GainMin
                            break;
                        case 199: tempobj = this.GainMax; //decimal CTBeamFormingMicrophone.GainMax
                            break;
                        case 232: tempobj = this.ModelID; //uint32 CTBeamFormingMicrophone.ModelID
                            break;
                        case 266: tempobj = this.MuteColor; //uint8 CTBeamFormingMicrophone.MuteColor
                            break;
                        case 267: tempobj = this.UnmuteColor; //uint8 CTBeamFormingMicrophone.UnmuteColor
                            break;
                        case 268: tempobj = this.PoeSwitchPosition; //uint8 CTBeamFormingMicrophone.PoeSwitchPosition
                            break;
                        case 270: tempobj = this.MuteBrightness; //uint8 CTBeamFormingMicrophone.MuteBrightness
                            break;
                        case 271: tempobj = this.UnMuteBrightness; //uint8 CTBeamFormingMicrophone.UnMuteBrightness
                            break;
                        case 272: tempobj = this.MuteLedBlinkMode; //uint8 CTBeamFormingMicrophone.MuteLedBlinkMode
                            break;
                        case 273: tempobj = this.CTBFMode; //uint8 CTBeamFormingMicrophone.CTBFMode
                            break;
                        case 324: tempobj = this.RefGain; //int16 CTBeamFormingMicrophone.RefGain
                            break;
                        case 66292: tempobj = this.AutomaticLevelControlEnable; //uint8 CTBeamFormingMicrophone.AutomaticLevelControlEnable
                            break;
                        case 66293: tempobj = this.HDEchoCancelEnable; //uint8 CTBeamFormingMicrophone.HDEchoCancelEnable
                            break;
                        case 66294: tempobj = this.DeviceID; //uint32 CTBeamFormingMicrophone.DeviceID
                            break;
                        case 66320: tempobj = this.UnMuteLedBlinkMode; //uint8 CTBeamFormingMicrophone.UnMuteLedBlinkMode
                            break;
                    }
                }
                else
                {
                    tempobj = curObj.GetValue( locationid, propertyid);
                }
            }
            return tempobj;
        }
        public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
        public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
        /// <summary>
        /// Function to set the value of an object property specified by locationid and propertyid, to the passed object
        /// <para>type of passed in object should be checked against expected type</para>
        /// </summary>
        /// <param name="locationid"><see cref="CLocationID"/>data representing location of object</param>
        /// <param name="propertyid"><see cref="uint"/>index of property to set</param>
        /// <param name="value"><see cref="object"/>value to set to</param>
        /// <returns>boolean indicating success</returns>
        public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
        {
            bool success = false;
            dynamic curObj = GetLocalObject(locationid);

            if (curObj != null)
            {
                if (curObj is CBMACTMicrophone)
                {
                    switch (propertyid)
                    {
                        case 2:
                            // Convert.To* throws on values it cannot convert. The result then
                            // still passes through the setter's clamp and validation.
                            this.Gain = Convert.ToDecimal(value); //decimal CTBeamFormingMicrophone.Gain
                            break;
                        case 13:
                            this.MixerSelection = Convert.ToByte(value); //uint8 CTBeamFormingMicrophone.MixerSelection
                            break;
                        case 17:
                            this.NonLinearProcessing = Convert.ToByte(value); //uint8 CTBeamFormingMicrophone.NonLinearProcessing
                            break;
                        case 97:
                            this.HDEchoCancelMode = Convert.ToByte(value); //uint8 CTBeamFormingMicrophone.HDEchoCancelMode
                            break;
                        case 154:
                            this.ID = Convert.ToUInt32(value); //uint32 CTBeamFormingMicrophone.ID
                            break;
                        case 195:
                            this.ChannelName = Convert.ToString(value); //string CTBeamFormingMicrophone.ChannelName
                            break;
                        case 196:
                            this.ChannelSecondaryName = Convert.ToString(value); //string CTBeamFormingMicrophone.ChannelSecondaryName
                            break;
                        case 197:
                            this.Mute = Convert.ToByte(value); //uint8 CTBeamFormingMicrophone.Mute
                            break;
                        case 198:
                            this.GainMin = Convert.ToDecimal(value); //decimal CTBeamFormingMicrophone.GainMin
                            break;
                        case 199:
                            this.GainMax = Convert.ToDecimal(value); //decimal CTBeamFormingMicrophone.GainMax
                            break;
                        case 232:
                            this.ModelID = Convert.ToUInt32(value); //uint32 CTBeamFormingMicrophone.ModelID
                            break;
                        case 266:
                            this.MuteColor = Convert.ToByte(value); //uint8 CTBeamFormingMicrophone.MuteColor
                            break;
                        case 267:
                            this.UnmuteColor = Convert.ToByte(value); //uint8 CTBeamFormingMicrophone.UnmuteColor
                            break;
                        case 268:
                            this.PoeSwitchPosition = Convert.ToByte(value); //uint8 CTBeamFormingMicrophone.PoeSwitchPosition
                            break;
                        case 270:
                            this.MuteBrightness = Convert.ToByte(value); //uint8 CTBeamFormingMicrophone.MuteBrightness
                            break;
                        case 271:
                            this.UnMuteBrightness = Convert.ToByte(value); //uint8 CTBeamFormingMicrophone.UnMuteBrightness
                            break;
                        case 272:
                            this.MuteLedBlinkMode = Convert.ToByte(value); //uint8 CTBeamFormingMicrophone.MuteLedBlinkMode
                            break;
                        case 273:
                            this.CTBFMode = Convert.ToByte(value); //uint8 CTBeamFormingMicrophone.CTBFMode
                            break;
                        case 324:
                            this.RefGain = Convert.ToInt16(value); //int16 CTBeamFormingMicrophone.RefGain
                            break;
                        case 66292:
                            this.AutomaticLevelControlEnable = Convert.ToByte(value); //uint8 CTBeamFormingMicrophone.AutomaticLevelControlEnable
                            break;
                        case 66293:
                            this.HDEchoCancelEnable = Convert.ToByte(value); //uint8 CTBeamFormingMicrophone.HDEchoCancelEnable
                            break;
                        case 66294:
                            this.DeviceID = Convert.ToUInt32(value); //uint32 CTBeamFormingMicrophone.DeviceID
                            break;
                        case 66320:
                            this.UnMuteLedBlinkMode = Convert.ToByte(value); //uint8 CTBeamFormingMicrophone.UnMuteLedBlinkMode
                            break;
                    }
                    // True here means the target object was found. It does not confirm that
                    // propertyid matched a case.
                    success = true;
                }
                else
                {
                    success = curObj.SetValue( locationid, propertyid, value);
                }
            }
            return success;
        }


        /// <summary>
        /// Function to serialize the object to an Xml node tree
        /// </summary>
        /// <param name="rootNode">Root XML node</param>
        /// <param name="name">string to be used in place of the object type name</param>
        /// <param name="index">XML array index of this object</param>
        /// <returns>boolean indicating success</returns>
        public virtual bool ToXml(ref XElement rootNode, string name = "", UInt32 index = 0)
        {
            bool success = true;
            try
            {
                // The element is named "CTBeamFormingMicrophone" when no name is given, otherwise
                // "<name>_CTBeamFormingMicrophone". FromXml below accepts both the plain and the
                // prefixed child names for this reason.
                XElement thisObject = new XElement(name == "" ? "CTBeamFormingMicrophone" : name + "_CTBeamFormingMicrophone");
                thisObject.SetAttributeValue("XmlArrayIndex", index);

                thisObject.SetAttributeValue("Gain", _CTBeamFormingMicrophone.Gain);
                thisObject.SetAttributeValue("MixerSelection", _CTBeamFormingMicrophone.MixerSelection);
                thisObject.SetAttributeValue("NonLinearProcessing", _CTBeamFormingMicrophone.NonLinearProcessing);
                thisObject.SetAttributeValue("HDEchoCancelMode", _CTBeamFormingMicrophone.HDEchoCancelMode);
                thisObject.SetAttributeValue("ID", _CTBeamFormingMicrophone.ID);
                thisObject.SetAttributeValue("ChannelName", _CTBeamFormingMicrophone.ChannelName);
                thisObject.SetAttributeValue("ChannelSecondaryName", _CTBeamFormingMicrophone.ChannelSecondaryName);
                thisObject.SetAttributeValue("Mute", _CTBeamFormingMicrophone.Mute);
                thisObject.SetAttributeValue("GainMin", _CTBeamFormingMicrophone.GainMin);
                thisObject.SetAttributeValue("GainMax", _CTBeamFormingMicrophone.GainMax);
                thisObject.SetAttributeValue("ModelID", _CTBeamFormingMicrophone.ModelID);
                thisObject.SetAttributeValue("MuteColor", _CTBeamFormingMicrophone.MuteColor);
                thisObject.SetAttributeValue("UnmuteColor", _CTBeamFormingMicrophone.UnmuteColor);
                thisObject.SetAttributeValue("PoeSwitchPosition", _CTBeamFormingMicrophone.PoeSwitchPosition);
                thisObject.SetAttributeValue("MuteBrightness", _CTBeamFormingMicrophone.MuteBrightness);
                thisObject.SetAttributeValue("UnMuteBrightness", _CTBeamFormingMicrophone.UnMuteBrightness);
                thisObject.SetAttributeValue("MuteLedBlinkMode", _CTBeamFormingMicrophone.MuteLedBlinkMode);
                thisObject.SetAttributeValue("CTBFMode", _CTBeamFormingMicrophone.CTBFMode);
                thisObject.SetAttributeValue("RefGain", _CTBeamFormingMicrophone.RefGain);
                thisObject.SetAttributeValue("AutomaticLevelControlEnable", _CTBeamFormingMicrophone.AutomaticLevelControlEnable);
                thisObject.SetAttributeValue("HDEchoCancelEnable", _CTBeamFormingMicrophone.HDEchoCancelEnable);
                thisObject.SetAttributeValue("DeviceID", _CTBeamFormingMicrophone.DeviceID);
                thisObject.SetAttributeValue("UnMuteLedBlinkMode", _CTBeamFormingMicrophone.UnMuteLedBlinkMode);

                // Attributes kept from an earlier FromXml are written back, so data this class
                // does not model survives a round trip.
                foreach (XAttribute tempAttr in this._UnknownAttributes)
                {
                    thisObject.SetAttributeValue(tempAttr.Name, tempAttr.Value);
                }
                //Filter
                    success = this.Filter[0].ToXml(ref thisObject, "Filter", 0);
                    if (!success)
                    {
                        // The element is added to rootNode only at the end, so an early failure
                        // leaves rootNode unchanged.
                        return success;
                    }
                    success = this.Filter[1].ToXml(ref thisObject, "Filter", 1);
                    if (!success)
                    {
                        return success;
                    }
                    success = this.Filter[2].ToXml(ref thisObject, "Filter", 2);
                    if (!success)
                    {
                        return success;
                    }
                    success = this.Filter[3].ToXml(ref thisObject, "Filter", 3);
                    if (!success)
                    {
                        return success;
                    }
                //Gate
                    success = this.Gate.ToXml(ref thisObject, "Gate", 0);
                    if (!success)
                    {
                        return success;
                    }
                //NoiseCancellation
                    success = this.NoiseCancellation.ToXml(ref thisObject, "NoiseCancellation", 0);
                    if (!success)
                    {
                        return success;
                    }
                //LocationID
                    success = this.LocationID.ToXml(ref thisObject, "LocationID", 0);
                    if (!success)
                    {
                        return success;
                    }
                    success = this.RoomLocationID.ToXml(ref thisObject, "RoomLocationID");
                    if (!success)
                    {
                        return success;
                    }
                    success = this.ReferenceLocationID.ToXml(ref thisObject, "ReferenceLocationID");
                    if (!success)
                    {
                        return success;
                    }
                //BFZone
                    success = this.BFZone[0].ToXml(ref thisObject, "BFZone", 0);
                    if (!success)
                    {
                        return success;
                    }
                    success = this.BFZone[1].ToXml(ref thisObject, "BFZone", 1);
                    if (!success)
                    {
                        return success;
                    }
                    success = this.BFZone[2].ToXml(ref thisObject, "BFZone", 2);
                    if (!success)
                    {
                        return success;
                    }
                    success = this.BFZone[3].ToXml(ref thisObject, "BFZone", 3);
                    if (!success)
                    {
                        return success;
                    }
                    success = this.BFZone[4].ToXml(ref thisObject, "BFZone", 4);
                    if (!success)
                    {
                        return success;
                    }
                    success = this.BFZone[5].ToXml(ref thisObject, "BFZone", 5);
                    if (!success)
                    {
                        return success;
                    }
                foreach (XElement tempElem in this._UnknownNodes)
                {
                    thisObject.Add(tempElem);
                }
                rootNode.Add(thisObject);
            }
            catch
            {
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Function to deserialize the object from an Xml node tree
        /// </summary>
        /// <param name="rootNode">Root XML node</param>
        /// <param name="name">string to be used in place of the object type name</param>
        /// <param name="isCopy">Copy flag to indicate that positional properties should not be set</param>
        /// <param name="sendNotifications">Notification flag to indicate if notifications should be sent for changes made</param>
        /// <returns>boolean indicating success</returns>
        public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;
            UInt32 index = 0;
            // Unknown attributes and nodes are collected again on each load, so that ToXml can
            // write them back unchanged.
            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();
            if (!sendNotifications)
            {
                _SendNotification = false;
            }
            foreach (XAttribute att in rootNode.Attributes())
            {
                switch (att.Name.LocalName)
                {
                    case "Gain":
                        // The en-US culture makes "-12.5" parse the same way whatever the machine
                        // culture is.
                        Gain = Convert.ToDecimal(att.Value, new System.Globalization.CultureInfo("en-US"));
                        break;
                    case "MixerSelection":
                        MixerSelection = Convert.ToByte(att.Value);
                        break;
                    case "NonLinearProcessing":
                        NonLinearProcessing = Convert.ToByte(att.Value);
                        break;
                    case "HDEchoCancelMode":
                        HDEchoCancelMode = Convert.ToByte(att.Value);
                        break;
                    case "ID":
                        if(!isCopy)
                        {
                            ID = Convert.ToUInt32(att.Value);
                        }
                        break;
                    case "ChannelName":
                        if(!isCopy)
                        {
                            ChannelName = Convert.ToString(att.Value);
                        }
                        break;
                    case "ChannelSecondaryName":
                        if(!isCopy)
                        {
                            ChannelSecondaryName = Convert.ToString(att.Value);
                        }
                        break;
                    case "Mute":
                        Mute = Convert.ToByte(att.Value);
                        break;
                    case "GainMin":
                        GainMin = Convert.ToDecimal(att.Value, new System.Globalization.CultureInfo("en-US"));
                        break;
                    case "GainMax":
                        GainMax = Convert.ToDecimal(att.Value, new System.Globalization.CultureInfo("en-US"));
                        break;
                    case "ModelID":
                        if(!isCopy)
                        {
                            ModelID = Convert.ToUInt32(att.Value);
                        }
                        break;
                    case "MuteColor":
                        MuteColor = Convert.ToByte(att.Value);
                        break;
                    case "UnmuteColor":
                        UnmuteColor = Convert.ToByte(att.Value);
                        break;
                    case "PoeSwitchPosition":
                        PoeSwitchPosition = Convert.ToByte(att.Value);
                        break;
                    case "MuteBrightness":
                        MuteBrightness = Convert.ToByte(att.Value);
                        break;
                    case "UnMuteBrightness":
                        UnMuteBrightness = Convert.ToByte(att.Value);
                        break;
                    case "MuteLedBlinkMode":
                        MuteLedBlinkMode = Convert.ToByte(att.Value);
                        break;
                    case "CTBFMode":
                        CTBFMode = Convert.ToByte(att.Value);
                        break;
                    case "RefGain":
                        RefGain = Convert.ToInt16(att.Value);
                        break;
                    case "AutomaticLevelControlEnable":
                        AutomaticLevelControlEnable = Convert.ToByte(att.Value);
                        break;
                    case "HDEchoCancelEnable":
                        HDEchoCancelEnable = Convert.ToByte(att.Value);
                        break;
                    case "DeviceID":
                        DeviceID = Convert.ToUInt32(att.Value);
                        break;
                    case "UnMuteLedBlinkMode":
                        UnMuteLedBlinkMode = Convert.ToByte(att.Value);
                        break;
                    case "XmlArrayIndex":
                        index = Convert.ToUInt32(att.Value);
                        break;
                    // Unrecognised attributes are kept so that they round-trip through ToXml.
                    default:
                        _UnknownAttributes.Add(att);
                        break;

                }
            }
            foreach (XElement element in rootNode.Nodes())
            {
                switch (element.Name.LocalName)
                {
                    case "Filter":
                    case "Filter_Filter":
                        // The array slot comes from the child's XmlArrayIndex attribute, which
                        // must be 0-3 for Filter.
                        index = Convert.ToUInt32(element.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                        // Children are always loaded with isCopy false and notifications on,
                        // whatever this call received.
                        success = this.Filter[index].FromXml(element, "", false, true);
                        if (!success)
                        {
                            return success;
                        }
                        break;
                    case "Gate":
                    case "Gate_Gate":
                        success = this.Gate.FromXml(element, "", false, true);
                        if (!success)
                        {
                            return success;
                        }
                        break;
                    case "NoiseCancellation":
                    case "NoiseCancellation_NoiseCancellation":
                        success = this.NoiseCancellation.FromXml(element, "", false, true);
                        if (!success)
                        {
                            return success;
                        }
                        break;
                    case "LocationID":
                    case "LocationID_LocationID":
                        success = this.LocationID.FromXml(element, "", false, true);
                        if (!success)
                        {
                            return success;
                        }
                        break;
                    case "RoomLocationID_LocationID":
                        success = this.RoomLocationID.FromXml(element, "", false, true);
                        if (!success)
                        {
                            return success;
                        }
                        break;
                    case "ReferenceLocationID_LocationID":
                        success = this.ReferenceLocationID.FromXml(element, "", false, true);
                        if (!success)
                        {
                            return success;
                        }
                        break;
                    case "BFZone":
                    case "BFZone_BFZone":
                        // The BFZone XmlArrayIndex must be 0-5.
                        index = Convert.ToUInt32(element.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                        success = this.BFZone[index].FromXml(element, "", false, true);
                        if (!success)
                        {
                            return success;
                        }
                        break;
                    default: 
                        _UnknownNodes.Add(element);
                        break;
                }
            }
            if (!sendNotifications)
            {
                _SendNotification = true;
                OnPropertyChanged("CTBeamFormingMicrophone");
            }
            return success;                    
        }

        /// <summary>
        /// Function to clear any extra nodes stored in serialization
        /// </summary>
        public virtual void ClearExtraNodes()
        {
            _UnknownNodes.Clear();
            _UnknownAttributes.Clear();
            this.Filter[0].ClearExtraNodes();
            this.Filter[1].ClearExtraNodes();
            this.Filter[2].ClearExtraNodes();
            this.Filter[3].ClearExtraNodes();
            this.Gate.ClearExtraNodes();
            this.NoiseCancellation.ClearExtraNodes();
            this.LocationID.ClearExtraNodes();
            this.BFZone[0].ClearExtraNodes();
            this.BFZone[1].ClearExtraNodes();
            this.BFZone[2].ClearExtraNodes();
            this.BFZone[3].ClearExtraNodes();
            this.BFZone[4].ClearExtraNodes();
            this.BFZone[5].ClearExtraNodes();
        }

        /// <summary>
        /// Recursive function to set whether the object should send notifications for changes
        /// </summary>
        /// <param name="send">flag to indicate state to set notifications to</param>
        public virtual void SetSendNotification(bool send = true)
        {
            // Suppression is applied to the whole tree: all filters, Gate, NoiseCancellation,
            // LocationID and all zones.
            this._SendNotification = send;
            for(int i = 0; i < _Filter.Length; i++)
            {
                this._Filter[i].SetSendNotification(send);
            }
            this._Gate.SetSendNotification(send);
            this._NoiseCancellation.SetSendNotification(send);
            this._LocationID.SetSendNotification(send);
            for(int i = 0; i < _BFZone.Length; i++)
            {
                this._BFZone[i].SetSendNotification(send);
            }
        }

      
        #region ---------- property checkers ----------
        /// <summary>
        /// Validation routine Gain to check if its value satisifes the data model
        /// </summary>
        /// <param name="gain">property value to check</param>
        /// <returns> returns true if valid</returns>
        protected bool IsValidGain(Decimal gain)
        {
            bool valid = true;

            //min and max
            if ((Convert.ToInt64(gain * 1000) < Convert.ToInt64(Gain_Min * 1000)) ||
                (Convert.ToInt64(gain * 1000) > Convert.ToInt64(Gain_Max * 1000)))
            {
                valid = false;
            }
            else if((Convert.ToInt64(gain * 1000) % Convert.ToInt64(Gain_Increment * 1000) != 0)
                && (gain != Gain_Max)) //increment
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Validation routine MixerSelection to check if its value satisifes the data model
        /// </summary>
        /// <param name="mixerselection">property value to check</param>
        /// <returns> returns true if valid</returns>
        protected bool IsValidMixerSelection(Byte mixerselection)
        {
            bool valid = true;

            //min and max
            if ((mixerselection < MixerSelection_Min) ||
                (mixerselection > MixerSelection_Max))
            {
                valid = false;
            }
            else if(((mixerselection - MixerSelection_Min) % MixerSelection_Increment != 0)
                && (mixerselection != MixerSelection_Max)) //increment
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Validation routine NonLinearProcessing to check if its value satisifes the data model
        /// </summary>
        /// <param name="nonlinearprocessing">property value to check</param>
        /// <returns> returns true if valid</returns>
        protected bool IsValidNonLinearProcessing(Byte nonlinearprocessing)
        {
            bool valid = true;

            //min and max
            if ((nonlinearprocessing < NonLinearProcessing_Min) ||
                (nonlinearprocessing > NonLinearProcessing_Max))
            {
                valid = false;
            }
            else if((nonlinearprocessing % NonLinearProcessing_Increment != 0)
                && (nonlinearprocessing != NonLinearProcessing_Max)) //increment
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Validation routine HDEchoCancelMode to check if its value satisifes the data model
        /// </summary>
        /// <param name="hdechocancelmode">property value to check</param>
        /// <returns> returns true if valid</returns>
        protected bool IsValidHDEchoCancelMode(Byte hdechocancelmode)
        {
            bool valid = true;

            //min and max
            if ((hdechocancelmode < HDEchoCancelMode_Min) ||
                (hdechocancelmode > HDEchoCancelMode_Max))
            {
                valid = false;
            }
            else if((hdechocancelmode % HDEchoCancelMode_Increment != 0)
                && (hdechocancelmode != HDEchoCancelMode_Max)) //increment
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Validation routine ID to check if its value satisifes the data model
        /// </summary>
        /// <param name="id">property value to check</param>
        /// <returns> returns true if valid</returns>
        protected bool IsValidID(UInt32 id)
        {
            bool valid = true;

            //min and max
            if ((id < ID_Min) ||
                (id > ID_Max))
            {
                valid = false;
            }
            else if((id % ID_Increment != 0)
                && (id != ID_Max)) //increment
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Validation routine ChannelName to check if its value satisifes the data model
        /// </summary>
        /// <param name="channelname">property value to check</param>
        /// <returns> returns true if valid</returns>
        protected bool IsValidChannelName(String channelname)
        {
            bool valid = true;

            //min and max
            if (channelname == null ||
                (channelname.Length < ChannelName_Min) ||
                (channelname.Length > ChannelName_Max))
            {
                valid = false;
            }
            return valid;
        }
        /// <summary>
        /// Validation routine ChannelSecondaryName to check if its value satisifes the data model
        /// </summary>
        /// <param name="channelsecondaryname">property value to check</param>
        /// <returns> returns true if valid</returns>
        protected bool IsValidChannelSecondaryName(String channelsecondaryname)
        {
            bool valid = true;

            //min and max
            if (channelsecondaryname == null ||
                (channelsecondaryname.Length < ChannelSecondaryName_Min) ||
                (channelsecondaryname.Length > ChannelSecondaryName_Max))
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Validation routine Mute to check if its value satisifes the data model
        /// </summary>
        /// <param name="mute">property value to check</param>
        /// <returns> returns true if valid</returns>
        protected bool IsValidMute(Byte mute)
        {
            bool valid = true;

            //min and max
            if ((mute < Mute_Min) ||
                (mute > Mute_Max))
            {
                valid = false;
            }
            else if((mute % Mute_Increment != 0)
                && (mute != Mute_Max)) //increment
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Validation routine GainMin to check if its value satisifes the data model
        /// </summary>
        /// <param name="gainmin">property value to check</param>
        /// <returns> returns true if valid</returns>
        protected bool IsValidGainMin(Decimal gainmin)
        {
            bool valid = true;

            //min and max
            if ((Convert.ToInt64(gainmin * 1000) < Convert.ToInt64(GainMin_Min * 1000)) ||
                (Convert.ToInt64(gainmin * 1000) > Convert.ToInt64(GainMin_Max * 1000)))
            {
                valid = false;
            }
            else if((Convert.ToInt64(gainmin * 1000) % Convert.ToInt64(GainMin_Increment * 1000) != 0)
                && (gainmin != GainMin_Max)) //increment
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Validation routine GainMax to check if its value satisifes the data model
        /// </summary>
        /// <param name="gainmax">property value to check</param>
        /// <returns> returns true if valid</returns>
        protected bool IsValidGainMax(Decimal gainmax)
        {
            bool valid = true;

            //min and max
            if ((Convert.ToInt64(gainmax * 1000) < Convert.ToInt64(GainMax_Min * 1000)) ||
                (Convert.ToInt64(gainmax * 1000) > Convert.ToInt64(GainMax_Max * 1000)))
            {
                valid = false;
            }
            else if((Convert.ToInt64(gainmax * 1000) % Convert.ToInt64(GainMax_Increment * 1000) != 0)
                && (gainmax != GainMax_Max)) //increment
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Validation routine ModelID to check if its value satisifes the data model
        /// </summary>
        /// <param name="modelid">property value to check</param>
        /// <returns> returns true if valid</returns>
        protected bool IsValidModelID(UInt32 modelid)
        {
            bool valid = true;

            //min and max
            if ((modelid < ModelID_Min) ||
                (modelid > ModelID_Max))
            {
                valid = false;
            }
            else if((modelid % ModelID_Increment != 0)
                && (modelid != ModelID_Max)) //increment
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Validation routine MuteColor to check if its value satisifes the data model
        /// </summary>
        /// <param name="mutecolor">property value to check</param>
        /// <returns> returns true if valid</returns>
        protected bool IsValidMuteColor(Byte mutecolor)
        {
            bool valid = true;

            //min and max
            if ((mutecolor < MuteColor_Min) ||
                (mutecolor > MuteColor_Max))
            {
                valid = false;
            }
            else if(((mutecolor - MuteColor_Min) % MuteColor_Increment != 0)
                && (mutecolor != MuteColor_Max)) //increment
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Validation routine UnmuteColor to check if its value satisifes the data model
        /// </summary>
        /// <param name="unmutecolor">property value to check</param>
        /// <returns> returns true if valid</returns>
        protected bool IsValidUnmuteColor(Byte unmutecolor)
        {
            bool valid = true;

            //min and max
            if ((unmutecolor < UnmuteColor_Min) ||
                (unmutecolor > UnmuteColor_Max))
            {
                valid = false;
            }
            else if(((unmutecolor - UnmuteColor_Min) % UnmuteColor_Increment != 0)
                && (unmutecolor != UnmuteColor_Max)) //increment
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Validation routine PoeSwitchPosition to check if its value satisifes the data model
        /// </summary>
        /// <param name="poeswitchposition">property value to check</param>
        /// <returns> returns true if valid</returns>
        protected bool IsValidPoeSwitchPosition(Byte poeswitchposition)
        {
            bool valid = true;

            //min and max
            if ((poeswitchposition < PoeSwitchPosition_Min) ||
                (poeswitchposition > PoeSwitchPosition_Max))
            {
                valid = false;
            }
            else if((poeswitchposition % PoeSwitchPosition_Increment != 0)
                && (poeswitchposition != PoeSwitchPosition_Max)) //increment
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Validation routine MuteBrightness to check if its value satisifes the data model
        /// </summary>
        /// <param name="mutebrightness">property value to check</param>
        /// <returns> returns true if valid</returns>
        protected bool IsValidMuteBrightness(Byte mutebrightness)
        {
            bool valid = true;

            //min and max
            if ((mutebrightness < MuteBrightness_Min) ||
                (mutebrightness > MuteBrightness_Max))
            {
                valid = false;
            }
            else if((mutebrightness % MuteBrightness_Increment != 0)
                && (mutebrightness != MuteBrightness_Max)) //increment
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Validation routine UnMuteBrightness to check if its value satisifes the data model
        /// </summary>
        /// <param name="unmutebrightness">property value to check</param>
        /// <returns> returns true if valid</returns>
        protected bool IsValidUnMuteBrightness(Byte unmutebrightness)
        {
            bool valid = true;

            //min and max
            if ((unmutebrightness < UnMuteBrightness_Min) ||
                (unmutebrightness > UnMuteBrightness_Max))
            {
                valid = false;
            }
            else if((unmutebrightness % UnMuteBrightness_Increment != 0)
                && (unmutebrightness != UnMuteBrightness_Max)) //increment
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Validation routine MuteLedBlinkMode to check if its value satisifes the data model
        /// </summary>
        /// <param name="muteledblinkmode">property value to check</param>
        /// <returns> returns true if valid</returns>
        protected bool IsValidMuteLedBlinkMode(Byte muteledblinkmode)
        {
            bool valid = true;

            //min and max
            if ((muteledblinkmode < MuteLedBlinkMode_Min) ||
                (muteledblinkmode > MuteLedBlinkMode_Max))
            {
                valid = false;
            }
            else if((muteledblinkmode % MuteLedBlinkMode_Increment != 0)
                && (muteledblinkmode != MuteLedBlinkMode_Max)) //increment
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Validation routine CTBFMode to check if its value satisifes the data model
        /// </summary>
        /// <param name="ctbfmode">property value to check</param>
        /// <returns> returns true if valid</returns>
        protected bool IsValidCTBFMode(Byte ctbfmode)
        {
            bool valid = true;

            //min and max
            if ((ctbfmode < CTBFMode_Min) ||
                (ctbfmode > CTBFMode_Max))
            {
                valid = false;
            }
            else if(((ctbfmode - CTBFMode_Min) % CTBFMode_Increment != 0)
                && (ctbfmode != CTBFMode_Max)) //increment
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Validation routine RefGain to check if its value satisifes the data model
        /// </summary>
        /// <param name="refgain">property value to check</param>
        /// <returns> returns true if valid</returns>
        protected bool IsValidRefGain(Int16 refgain)
        {
            bool valid = true;

            //min and max
            if ((refgain < RefGain_Min) ||
                (refgain > RefGain_Max))
            {
                valid = false;
            }
            else if(((refgain - RefGain_Min) % RefGain_Increment != 0)
                && (refgain != RefGain_Max)) //increment
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Validation routine AutomaticLevelControlEnable to check if its value satisifes the data model
        /// </summary>
        /// <param name="automaticlevelcontrolenable">property value to check</param>
        /// <returns> returns true if valid</returns>
        protected bool IsValidAutomaticLevelControlEnable(Byte automaticlevelcontrolenable)
        {
            bool valid = true;

            //min and max
            if ((automaticlevelcontrolenable < AutomaticLevelControlEnable_Min) ||
                (automaticlevelcontrolenable > AutomaticLevelControlEnable_Max))
            {
                valid = false;
            }
            else if((automaticlevelcontrolenable % AutomaticLevelControlEnable_Increment != 0)
                && (automaticlevelcontrolenable != AutomaticLevelControlEnable_Max)) //increment
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Validation routine HDEchoCancelEnable to check if its value satisifes the data model
        /// </summary>
        /// <param name="hdechocancelenable">property value to check</param>
        /// <returns> returns true if valid</returns>
        protected bool IsValidHDEchoCancelEnable(Byte hdechocancelenable)
        {
            bool valid = true;

            //min and max
            if ((hdechocancelenable < HDEchoCancelEnable_Min) ||
                (hdechocancelenable > HDEchoCancelEnable_Max))
            {
                valid = false;
            }
            else if((hdechocancelenable % HDEchoCancelEnable_Increment != 0)
                && (hdechocancelenable != HDEchoCancelEnable_Max)) //increment
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Validation routine DeviceID to check if its value satisifes the data model
        /// </summary>
        /// <param name="deviceid">property value to check</param>
        /// <returns> returns true if valid</returns>
        protected bool IsValidDeviceID(UInt32 deviceid)
        {
            bool valid = true;

            //min and max
            if ((deviceid < DeviceID_Min) ||
                (deviceid > DeviceID_Max))
            {
                valid = false;
            }
            else if((deviceid % DeviceID_Increment != 0)
                && (deviceid != DeviceID_Max)) //increment
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Validation routine UnMuteLedBlinkMode to check if its value satisifes the data model
        /// </summary>
        /// <param name="unmuteledblinkmode">property value to check</param>
        /// <returns> returns true if valid</returns>
        protected bool IsValidUnMuteLedBlinkMode(Byte unmuteledblinkmode)
        {
            bool valid = true;

            //min and max
            if ((unmuteledblinkmode < UnMuteLedBlinkMode_Min) ||
                (unmuteledblinkmode > UnMuteLedBlinkMode_Max))
            {
                valid = false;
            }
            else if((unmuteledblinkmode % UnMuteLedBlinkMode_Increment != 0)
                && (unmuteledblinkmode != UnMuteLedBlinkMode_Max)) //increment
            {
                valid = false;
            }
            return valid;
        }

        /// <summary>
        /// Function that that equality based on the partial vector of Filter[4]
        /// </summary>
        /// <param name="other">CFilter[] Filter</param>
        /// <returns>boolean indicating if the partial vector is identical</returns>
        public bool FilterEquals(CFilter[] other)
        {
            bool equals = true;
            // Arrays of different lengths are unequal. Otherwise the elements are compared
            // pairwise and the loop stops at the first difference.
            if (_Filter.Length != other.Length)
            {
                return false;
            }

            for(int i = 0; i < other.Length; i++)
            {
                equals = _Filter[i].Equals(other[i]);
                if (!equals)
                {
                    break;
                }
            }
            return equals;
        }

        /// <summary>
        /// Function that that equality based on the component Gate
        /// </summary>
        /// <param name="other">CGate Gate</param>
        /// <returns>boolean indicating if the component is identical</returns>
        public bool GateEquals(CGate other)
        {
            return _Gate.Equals(other);
        }

        /// <summary>
        /// Function that that equality based on the component NoiseCancellation
        /// </summary>
        /// <param name="other">CNoiseCancellation NoiseCancellation</param>
        /// <returns>boolean indicating if the component is identical</returns>
        public bool NoiseCancellationEquals(CNoiseCancellation other)
        {
            return _NoiseCancellation.Equals(other);
        }

        /// <summary>
        /// Function that that equality based on the component LocationID
        /// </summary>
        /// <param name="other">CLocationID LocationID</param>
        /// <returns>boolean indicating if the component is identical</returns>
        public bool LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals(other);
        }

        /// <summary>
        /// Function that that equality based on the partial vector of BFZone[6]
        /// </summary>
        /// <param name="other">CBFZone[] BFZone</param>
        /// <returns>boolean indicating if the partial vector is identical</returns>
        public bool BFZoneEquals(CBFZone[] other)
        {
            bool equals = true;
            if (_BFZone.Length != other.Length)
            {
                return false;
            }

            for(int i = 0; i < other.Length; i++)
            {
                equals = _BFZone[i].Equals(other[i]);
                if (!equals)
                {
                    break;
                }
            }
            return equals;
        }

        /// <summary>
        /// Recursive object delegation helper function
        /// <para>Should be overriden to seach any child objects(only if this should be searched as well) for object</para>
        /// </summary>
        /// <param name="locationid"><see cref="CLocationID"/> to look for</param>
        /// <returns><see cref="object"/> with found object, or null if locationid does not point to any child objects(local object itself will not be checked against locationid)</returns>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {
            // The search order is Filters, Gate, NoiseCancellation, then BFZones. The first
            // non-null match wins. LocationID is not searched.
            object obj = null;
            int i = 0;
            if(obj == null)
            {
                for(i = 0; i < this._Filter.Length; i++)
                {
                    obj = this._Filter[i].GetLocalObject(locationid);
                    if(obj != null)
                    {
                        break;
                    }
                }

            }

            if(obj == null)
            {
                obj = this._Gate.GetLocalObject(locationid);
            }

            if(obj == null)
            {
                obj = this._NoiseCancellation.GetLocalObject(locationid);
            }

            if(obj == null)
            {
                for(i = 0; i < this._BFZone.Length; i++)
                {
                    obj = this._BFZone[i].GetLocalObject(locationid);
                    if(obj != null)
                    {
                        break;
                    }
                }

            }

            return obj;
        }
        /// <summary>
        /// Recursive object setting helper function
        /// <para>Should be overriden to seach any child objects(only if this should be searched as well) for object, and set it</para>
        /// </summary>
        /// <param name="locationid"><see cref="CLocationID"/> to look for</param>
        /// <param name="obj"><see cref="object"/> to set it to</param>
        /// <returns>boolean flag indicating the object pointed to by locationid has been set to obj</returns>
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {
            // The children are tried in the same order as GetLocalObjectFromChild. The search
            // stops at the first child that accepts the set.
            bool success = false;
            int i = 0;
            if(!success)
            {
                for (i = 0; i < this._Filter.Length; i++)
                {
                    success = this._Filter[i].SetLocalObject(locationid, obj);
                    if (success)
                    {
                        break;
                    }
                }
            }

            if(!success)
            {
                success = this._Gate.SetLocalObject(locationid, obj);
            }

            if(!success)
            {
                success = this._NoiseCancellation.SetLocalObject(locationid, obj);
            }

            if(!success)
            {
                for (i = 0; i < this._BFZone.Length; i++)
                {
                    success = this._BFZone[i].SetLocalObject(locationid, obj);
                    if (success)
                    {
                        break;
                    }
                }
            }

            return success;
        }

        #endregion ---------- property checkers ----------
        #endregion ---------- protected methods ----------

        #region ---------- INotifyPropertyChanged Members ----------

        /// <summary>
        /// PropertyChanged implementation 
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Called when PropertyChanged event occurs
        /// </summary>
        /// <param name="name">name of property that changed</param>
        protected virtual void OnPropertyChanged(string name)
        {
            // This stays silent while notifications are suppressed, and also when no one is
            // subscribed.
            if (PropertyChanged != null && _SendNotification)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// Override of ToString method
        /// </summary>
        /// <returns> string of channel name or base type if null</returns>
        public override string ToString()
        {
            // An empty name falls back to the type name. Otherwise each path node is shown as
            // "ObjectID|Type".
            string retVal = ChannelName;
            if (retVal == String.Empty)
            {
                retVal = base.ToString();
            }
            else
            {
                retVal += " ( ";
                for (int i = 0; i < this.LocationID.IDNode.Length; i++)
                {
                    retVal += this.LocationID.IDNode[i].ObjectID + "|" +
                              this.LocationID.IDNode[i].Type + " ";
                }
                retVal += ")";
            }
            return retVal;
        }
        #endregion ---------- INotifyPropertyChanged Members ----------
        #region ---------- RISCConfigurationModel Special Code ----------
        /// <summary>
        /// Xml Constructor
        /// </summary>
		public CBMACTMicrophone(XElement ctBeamFormingMicrophoneElement)
		{
            // The XML is turned into a full object by SerializeHelper, and its values are then
            // copied in. This constructor does not call the parameterless one.
            SetValues((CBMACTMicrophone)SerializeHelper.XElementToChannelHelper(ctBeamFormingMicrophoneElement, (String)(ctBeamFormingMicrophoneElement.Attribute("ObjectType"))));
            ExtInitializer();
		}

        private void ExtInitializer()
        {
            // Filters and BFZones must be built before AllowSendingCommands is set below, because
            // that setter iterates over them.
            Filters = new ObservableCollection<CFilter>();
            for (Int16 jj = 0; jj < Filter.Length; jj++)
            {
                Filters.Add(Filter[jj]);
            }
            BFZones = new ObservableCollection<CBFZone>();
            for (Int16 jj = 0; jj < BFZone.Length; jj++)
            {
                BFZones.Add(BFZone[jj]);
            }
            // The noise cancellation level range is narrowed to 6..25 for this microphone.
            NoiseCancellation.Level_Min = 6;
            NoiseCancellation.Level_Max = 25;

            // Changes are forwarded as commands only from here on. Values set earlier in
            // construction send nothing.
            PropertyChanged += new PropertyChangedEventHandler(CCTBeamFormingMicrophone_PropertyChanged);
            AllowSendingCommands = true;
            GroupName = String.Empty;

            // Each meter starts at -99 so that the display shows silence until the first level
            // arrives. MeterManager is null until a CommandConsumer is set.
            PreGainMeter = new CMeter(this.LocationID, EMeterType.PreGain, this.MeterManager);
            PreGainMeter.Level = -99;
            PreGainMeter.PropertyChanged += new PropertyChangedEventHandler(PreGainMeter_PropertyChanged);

            PostGainMeter = new CMeter(this.LocationID, EMeterType.PostGain, this.MeterManager);
            PostGainMeter.Level = -99;
            PostGainMeter.PropertyChanged += new PropertyChangedEventHandler(PostGainMeter_PropertyChanged);

            PostGateMeter = new CMeter(this.LocationID, EMeterType.PostGate, this.MeterManager);
            PostGateMeter.Level = -99;
            PostGateMeter.PropertyChanged += new PropertyChangedEventHandler(PostGateMeter_PropertyChanged);

            ERLMeter = new CMeter(this.LocationID, EMeterType.ERL, this.MeterManager);
            ERLMeter.Level = -99;
            ERLMeter.PropertyChanged += new PropertyChangedEventHandler(ERLMeter_PropertyChanged);

            ERLEMeter = new CMeter(this.LocationID, EMeterType.ERLE, this.MeterManager);
            ERLEMeter.Level = -99;
            ERLEMeter.PropertyChanged += new PropertyChangedEventHandler(ERLEMeter_PropertyChanged);

            AudioPresence = new CAudioPresence(this.LocationID, this.MeterManager);
            AudioPresence.PresenceValue = 0;
            AudioPresence.PropertyChanged += new PropertyChangedEventHandler(AudioPresence_PropertyChanged);
            GatePresence = new CGatePresence(this.LocationID, this.MeterManager);
            GatePresence.PresenceValue = 0;
            GatePresence.PropertyChanged += new PropertyChangedEventHandler(GatePresence_PropertyChanged);
        }


        /// <summary>
        /// Presence and meter changes are re-raised under names specific to this microphone, so
        /// bindings on this object see them.
        /// </summary>
        void GatePresence_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "PresenceValue")
            {
                OnPropertyChanged("GatePresenceValue");
            }
        }

        void AudioPresence_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "PresenceValue")
            {
                OnPropertyChanged("AudioPresenceValue");
            }
        }

        void ERLEMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Level")
            {
                OnPropertyChanged("ERLEMeterLevel");
            }
        }

        void ERLMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Level")
            {
                OnPropertyChanged("ERLMeterLevel");
            }
        }

        void PostGateMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Level")
            {
                OnPropertyChanged("PostGateMeterLevel");
            }
        }

        void PostGainMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Level")
            {
                OnPropertyChanged("PostGainMeterLevel");
            }
        }

        void PreGainMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Level")
            {
                OnPropertyChanged("PreGainMeterLevel");
            }
        }

        void CCTBeamFormingMicrophone_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Commands are sent only when sending is allowed, the mode is MacroRecord or Runtime,
            // and a consumer exists. Properties not listed below, such as ID, the names and the
            // DeviceID, never produce a command.
            if (AllowSendingCommands)
            {
                if (EditMode == EEditMode.MacroRecord || EditMode == EEditMode.Runtime)
                {
                    if (CommandConsumer != null)
                    {
                        CBMACTMicrophone bObj = sender as CBMACTMicrophone;
                        if (bObj != null)
                        {
                            IRCommand tempCmd = null;
                            switch (e.PropertyName)
                            {
                                case "Gain":
                                    // Each command carries the group, the sender's location, the
                                    // property ID, the wire type and the current value.
                                    tempCmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, bObj.LocationID, Gain_PropertyID, Constants.EDataType.Decimal, bObj.Gain);
                                    CommandConsumer.SendCommand(tempCmd);
                                    break;
                                case "GainMin":
                                    tempCmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, bObj.LocationID, GainMin_PropertyID, Constants.EDataType.Decimal, bObj.GainMin);
                                    CommandConsumer.SendCommand(tempCmd);
                                    break;
                                case "GainMax":
                                    tempCmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, bObj.LocationID, GainMax_PropertyID, Constants.EDataType.Decimal, bObj.GainMax);
                                    CommandConsumer.SendCommand(tempCmd);
                                    break;
                                case "Mute":
                                    tempCmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, bObj.LocationID, Mute_PropertyID, Constants.EDataType.UInt_8, bObj.Mute);
                                    CommandConsumer.SendCommand(tempCmd);
                                    break;
                                case "HDEchoCancelEnable":
                                    tempCmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, bObj.LocationID, HDEchoCancelEnable_PropertyID, Constants.EDataType.UInt_8, bObj.HDEchoCancelEnable);
                                    CommandConsumer.SendCommand(tempCmd);
                                    break;
                                case "HDEchoCancelMode":
                                    tempCmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, bObj.LocationID, HDEchoCancelMode_PropertyID, Constants.EDataType.UInt_8, bObj.HDEchoCancelMode);
                                    CommandConsumer.SendCommand(tempCmd);
                                    break;
                                case "NonLinearProcessing":
                                    tempCmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, bObj.LocationID, NonLinearProcessing_PropertyID, Constants.EDataType.UInt_8, bObj.NonLinearProcessing);
                                    CommandConsumer.SendCommand(tempCmd);
                                    break;
                                case "AutomaticLevelControlEnable":
                                    tempCmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, bObj.LocationID, AutomaticLevelControlEnable_PropertyID, Constants.EDataType.UInt_8, bObj.AutomaticLevelControlEnable);
                                    CommandConsumer.SendCommand(tempCmd);
                                    break;
                                case "MuteLedBlinkMode":
                                    tempCmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, bObj.LocationID, MuteLedBlinkMode_PropertyID, Constants.EDataType.UInt_8, bObj.MuteLedBlinkMode);
                                    CommandConsumer.SendCommand(tempCmd);
                                    break;
                                case "UnMuteLedBlinkMode":
                                    tempCmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, bObj.LocationID, UnMuteLedBlinkMode_PropertyID, Constants.EDataType.UInt_8, bObj.UnMuteLedBlinkMode);
                                    CommandConsumer.SendCommand(tempCmd);
                                    break;
                                case "MuteBrightness":
                                    tempCmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, bObj.LocationID, MuteBrightness_PropertyID, Constants.EDataType.UInt_8, bObj.MuteBrightness);
                                    CommandConsumer.SendCommand(tempCmd);
                                    break;
                                case "UnMuteBrightness":
                                    tempCmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, bObj.LocationID, UnMuteBrightness_PropertyID, Constants.EDataType.UInt_8, bObj.UnMuteBrightness);
                                    CommandConsumer.SendCommand(tempCmd);
                                    break;
                                case "MuteColor":
                                    tempCmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, bObj.LocationID, MuteColor_PropertyID, Constants.EDataType.UInt_8, bObj.MuteColor);
                                    CommandConsumer.SendCommand(tempCmd);
                                    break;
                                case "UnmuteColor":
                                    tempCmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, bObj.LocationID, UnmuteColor_PropertyID, Constants.EDataType.UInt_8, bObj.UnmuteColor);
                                    CommandConsumer.SendCommand(tempCmd);
                                    break;
                                case "CTBFMode":
                                    tempCmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, bObj.LocationID, CTBFMode_PropertyID, Constants.EDataType.UInt_8, bObj.CTBFMode);
                                    CommandConsumer.SendCommand(tempCmd);
                                    break;
                                case "RefGain":
                                    tempCmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, bObj.LocationID, RefGain_PropertyID, Constants.EDataType.Int_16, bObj.RefGain);
                                    CommandConsumer.SendCommand(tempCmd);
                                    break;
                                // This is a batch case: it re-sends the whole set of
                                // command-backed properties for the name "BeamFormingMicrophone".
                                case "BeamFormingMicrophone":
                                    tempCmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, bObj.LocationID, HDEchoCancelEnable_PropertyID, Constants.EDataType.UInt_8, bObj.HDEchoCancelEnable);
                                    CommandConsumer.SendCommand(tempCmd);
                                    tempCmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, bObj.LocationID, Gain_PropertyID, Constants.EDataType.Decimal, bObj.Gain);
                                    CommandConsumer.SendCommand(tempCmd);
                                    tempCmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, bObj.LocationID, GainMin_PropertyID, Constants.EDataType.Decimal, bObj.GainMin);
                                    CommandConsumer.SendCommand(tempCmd);
                                    tempCmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, bObj.LocationID, GainMax_PropertyID, Constants.EDataType.Decimal, bObj.GainMax);
                                    CommandConsumer.SendCommand(tempCmd);
                                    tempCmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, bObj.LocationID, AutomaticLevelControlEnable_PropertyID, Constants.EDataType.UInt_8, bObj.AutomaticLevelControlEnable);
                                    CommandConsumer.SendCommand(tempCmd);
                                    tempCmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, bObj.LocationID, MuteLedBlinkMode_PropertyID, Constants.EDataType.UInt_8, bObj.MuteLedBlinkMode);
                                    CommandConsumer.SendCommand(tempCmd);
                                    tempCmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, bObj.LocationID, UnMuteLedBlinkMode_PropertyID, Constants.EDataType.UInt_8, bObj.UnMuteLedBlinkMode);
                                    CommandConsumer.SendCommand(tempCmd);
                                    tempCmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, bObj.LocationID, MuteBrightness_PropertyID, Constants.EDataType.UInt_8, bObj.MuteBrightness);
                                    CommandConsumer.SendCommand(tempCmd);
                                    tempCmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, bObj.LocationID, UnMuteBrightness_PropertyID, Constants.EDataType.UInt_8, bObj.UnMuteBrightness);
                                    CommandConsumer.SendCommand(tempCmd);
                                    tempCmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, bObj.LocationID, MuteColor_PropertyID, Constants.EDataType.UInt_8, bObj.MuteColor);
                                    CommandConsumer.SendCommand(tempCmd);
                                    tempCmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, bObj.LocationID, UnmuteColor_PropertyID, Constants.EDataType.UInt_8, bObj.UnmuteColor);
                                    CommandConsumer.SendCommand(tempCmd);                                    
                                    tempCmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, bObj.LocationID, CTBFMode_PropertyID, Constants.EDataType.UInt_8, bObj.CTBFMode);
                                    CommandConsumer.SendCommand(tempCmd);
                                    tempCmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, bObj.LocationID, RefGain_PropertyID, Constants.EDataType.Int_16, bObj.RefGain);
                                    CommandConsumer.SendCommand(tempCmd);
                                    break;
                                default:
                                    break;
                            }

                        }
                    }
                }
            }
        }
        /// <summary>
        /// Gets a collection of Filter objects
        /// </summary>
        [DisplayName("Filters")]
        public ObservableCollection<CFilter> Filters
        {
            get;
            private set;
        }
        /// <summary>
        /// Gets a collection of Zone objects
        /// </summary>
        [DisplayName("Zones")]
        public ObservableCollection<CBFZone> BFZones
        {
            get;
            private set;
        }
        /// <summary>
        /// Gets the Pre Gain Meter object
        /// </summary>
        public CMeter PreGainMeter
        {
            get;
            private set;
        }
        /// <summary>
        /// Gets the Post Gain Meter object
        /// </summary>
        public CMeter PostGainMeter
        {
            get;
            private set;
        }
        /// <summary>
        /// Gets the Post Gate Meter object
        /// </summary>
        public CMeter PostGateMeter
        {
            get;
            private set;
        }
        /// <summary>
        /// Gets the ERL Meter object
        /// </summary>
        public CMeter ERLMeter
        {
            get;
            private set;
        }
        /// <summary>
        /// Gets the ERLE Meter object
        /// </summary>
        public CMeter ERLEMeter
        {
            get;
            private set;
        }
        /// <summary>
        /// Sets the meters for notification
        /// <para>The notification will be sent for meter on/off</para>
        /// </summary>
        public Boolean MetersEnable
        {
            set
            {
                if (MeterManager != null)
                {
                    // New CMeter keys are built from location and type, so the manager is given
                    // identifiers rather than the live meter objects.
                    CMeter[] metersToEnable = new CMeter[5]{
                        new CMeter()
                        {
                            LocationID = PreGainMeter.LocationID,
                            MeterType = PreGainMeter.MeterType
                        },
                        new CMeter()
                        {
                            LocationID = PostGainMeter.LocationID,
                            MeterType = PostGainMeter.MeterType
                        },
                        new CMeter()
                        {
                            LocationID = PostGateMeter.LocationID,
                            MeterType = PostGateMeter.MeterType
                        },
                        new CMeter()
                        {
                            LocationID = PostGateMeter.LocationID,
                            MeterType = PostGateMeter.MeterType
                        },
                        new CMeter()
                        {
                            LocationID = ERLMeter.LocationID,
                            MeterType = ERLMeter.MeterType
                        }
                    };
                    if (value)
                    {
                        MeterManager.AddMeters(metersToEnable);
                    }
                    else
                    {
                        MeterManager.RemoveMeters(metersToEnable);
                    }
                }
            }
        }
        public Boolean AECMetersEnable
        {
            set
            {
                if (MeterManager != null)
                {
                    // Echo-canceller meters (ERL and ERLE) are switched on and off separately from
                    // the main meter set.
                    CMeter[] metersToEnable = new CMeter[2]{
                        new CMeter()
                        {
                            LocationID = ERLMeter.LocationID,
                            MeterType = ERLMeter.MeterType
                        },
                      new CMeter()
                        {
                            LocationID = ERLEMeter.LocationID,
                            MeterType = ERLEMeter.MeterType
                        }
                    };
                    if (value)
                    {
                        MeterManager.AddMeters(metersToEnable);
                    }
                    else
                    {
                        MeterManager.RemoveMeters(metersToEnable);
                    }
                }
            }
        }
        /// <summary>
        /// Get the Audio Presence object
        /// </summary>
        public CAudioPresence AudioPresence
        {
            get;
            private set;
        }
        /// <summary>
        /// Get the Gate Presence object
        /// </summary>
        public CGatePresence GatePresence
        {
            get;
            private set;
        }
        /// <summary>
        /// Gets the commandConsumer's Meter Manager
        /// </summary>
        public IMeterManagerExt MeterManager
        {
            // This is null while no CommandConsumer is set, and the meter switches then do
            // nothing.
            get
            {
                if (CommandConsumer != null)
                {
                    return CommandConsumer.MeterMgr;
                }
                return null;
            }
        }

        /// <summary>
        /// Gets the Routable Type of the CTBeamFormingMicrophone
        /// </summary>
        public ERoutableType RoutableType
        {
            get { return ERoutableType.CTBeamFormingMicrophone; }
        }
        /// <summary>
        /// Edit mode of the channel
        /// </summary>
        public EEditMode EditMode
        {
            get
            {
                return _editMode;
            }
            set
            {
                // The mode is pushed to every child. Filters and BFZones must exist, so
                // ExtInitializer must have run.
                _editMode = value;
                NoiseCancellation.EditMode = value;
                Gate.EditMode = value;                
                foreach (CFilter tempobj in Filters)
                {
                    tempobj.EditMode = value;
                }
                foreach (CBFZone tempobj in BFZones)
                {
                    tempobj.EditMode = value;
                }
            }
        }
        /// <summary>
        /// Whether or not editing is allowed during runtime
        /// </summary>
        public bool CanEditRuntime
        {
            get
            {
                return _canEditRuntime;
            }
            set
            {
                // The flag is propagated to NoiseCancellation, Gate, all filters and all zones.
                _canEditRuntime = value;
                NoiseCancellation.CanEditRuntime = value;
                Gate.CanEditRuntime = value;                
                foreach (CFilter tempobj in Filters)
                {
                    tempobj.CanEditRuntime = value;
                }
                foreach (CBFZone tempobj in BFZones)
                {
                    tempobj.CanEditRuntime = value;
                }
            }
        }
        /// <summary>
        /// Whether commands are allowed to be sent to the command consumer
        /// </summary>
        public bool AllowSendingCommands
        {
            get
            {
                return _allowSendingCommands;
            }
            set
            {
                // Children get the same flag, so one switch mutes command sending for the whole
                // channel.
                _allowSendingCommands = value;
                NoiseCancellation.AllowSendingCommands = this._allowSendingCommands;
                Gate.AllowSendingCommands = this._allowSendingCommands;                
                foreach (CFilter tempobj in Filters)
                {
                    tempobj.AllowSendingCommands = this._allowSendingCommands;
                }
                foreach (CBFZone tempobj in BFZones)
                {
                    tempobj.AllowSendingCommands = this._allowSendingCommands;
                }
            }
        }
        /// <summary>
        /// Group name of the channel
        /// </summary>
        public string GroupName
        {
            get
            {
                return _groupName;
            }
            set
            {
                // Children share the group name, so their commands are tagged with the same group.
                _groupName = value;
                NoiseCancellation.GroupName = this._groupName;
                Gate.GroupName = this._groupName;                
                foreach (CFilter tempobj in Filters)
                {
                    tempobj.GroupName = this._groupName;
                }
                foreach (CBFZone tempobj in BFZones)
                {
                    tempobj.GroupName = this._groupName;
                }
            }
        }
        /// <summary>
        /// ID of GroupName
        /// </summary>
        public uint GroupID
        {
            get
            {
                return _groupID;
            }
            set
            {
                // Children share the group ID that is used in their commands.
                _groupID = value;
                NoiseCancellation.GroupID = this._groupID;
                Gate.GroupID = this._groupID;                
                foreach (CFilter tempobj in Filters)
                {
                    tempobj.GroupID = this._groupID;
                }
                foreach (CBFZone tempobj in BFZones)
                {
                    tempobj.GroupID = this._groupID;
                }
            }
        }
        /// <summary>
        /// Command consumer to which commands are sent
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
                NoiseCancellation.CommandConsumer = _commandConsumer;
                Gate.CommandConsumer = _commandConsumer;                
                foreach (CFilter tempobj in Filters)
                {
                    tempobj.CommandConsumer = _commandConsumer;
                }
                foreach (CBFZone tempobj in BFZones)
                {
                    tempobj.CommandConsumer = _commandConsumer;
                }
                // Meter consumers are updated only for a non-null consumer. Setting null leaves
                // their previous consumer in place.
                if (_commandConsumer != null)
                {
                    PreGainMeter.MeterConsumer = _commandConsumer.MeterMgr;
                    PostGainMeter.MeterConsumer = _commandConsumer.MeterMgr;
                    PostGateMeter.MeterConsumer = _commandConsumer.MeterMgr;
                    ERLMeter.MeterConsumer = _commandConsumer.MeterMgr;
                    ERLEMeter.MeterConsumer = _commandConsumer.MeterMgr;
                    AudioPresence.MeterConsumer = _commandConsumer.MeterMgr;
                    GatePresence.MeterConsumer = _commandConsumer.MeterMgr;
                }
            }
        }


        private string ClipboardFormatString
        {
            get
            {
                // The format name includes the type name and the location version. For example,
                // version 1 gives "Utah_CCTBeamFormingMicrophone_v1".
                return "Utah_" + this.GetType().Name + "_v" + LocationID.VersionNumber;
            }
        }

        /// <summary>
        /// Determines if the current clipboard contains data for this object
        /// </summary>
        /// <returns>true if compatible data has been found, otherwise false</returns>
        public bool CanPasteFromClipboard()
        {
            return false;
        }

        /// <summary>
        /// Copies this objects properties into the clipboard
        /// </summary>
        public void CopyToClipboard()
        {
            C1Packet.SPayload payload;
            // The payload is built here, but nothing is stored from it.
            GetPayloadData(out payload);
        }


        /// <summary>
        /// Pastes the properties contained in the clipboard, but only if they are compatible
        /// </summary>
        public void PasteFromClipboard()
        {

        }


        /// <summary>
        /// Sets the channel back to default settings, but maintains the channel name
        /// </summary>
        public void DefaultChannel()
        {
            // The name is saved first because SetDefaultValues resets it to empty.
            string chanName = this.ChannelName;
            this.SetDefaultValues();
            this.ChannelName = chanName;
        }

        /// <summary>
        /// Sets the audioPresence of the microphone
        /// </summary>
        /// <param name="audioPresence"></param>
        public void SetAudioPresence(CAudioPresence audioPresence)
        {
            AudioPresence.PresenceValue = audioPresence.PresenceValue;

        }
        /// <summary>
        /// Sets the gatePresence of the microphone
        /// </summary>
        /// <param name="gatePresence"></param>
        public void SetGatePresence(CGatePresence gatePresence)
        {
            GatePresence.PresenceValue = gatePresence.PresenceValue;
        }
        /// <summary>
        /// Sets the meter on the microphone
        /// </summary>
        /// <param name="meter"></param>
        public void SetMeter(CMeter meter)
        {
            // Only the level is copied, chosen by meter type. Unknown types are ignored.
            switch (meter.MeterType)
            {
                case EMeterType.PreGain:
                    this.PreGainMeter.Level = meter.Level;
                    break;
                case EMeterType.PostGain:
                    this.PostGainMeter.Level = meter.Level;
                    break;
                case EMeterType.PostGate:
                    this.PostGateMeter.Level = meter.Level;
                    break;
                case EMeterType.ERL:
                    this.ERLMeter.Level = meter.Level;
                    break;
                case EMeterType.ERLE:
                    this.ERLEMeter.Level = meter.Level;
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Unsubscribes the event handlers of this object
        /// </summary>
        public void Dispose()
        {
            // Each handler that ExtInitializer attached is detached here, so this object can be
            // collected once its meters are released.
            this.PropertyChanged -= new PropertyChangedEventHandler(CCTBeamFormingMicrophone_PropertyChanged);
            PreGainMeter.PropertyChanged -= new PropertyChangedEventHandler(PreGainMeter_PropertyChanged);
            PostGainMeter.PropertyChanged -= new PropertyChangedEventHandler(PostGainMeter_PropertyChanged);
            PostGateMeter.PropertyChanged -= new PropertyChangedEventHandler(PostGateMeter_PropertyChanged);
            ERLMeter.PropertyChanged -= new PropertyChangedEventHandler(ERLMeter_PropertyChanged);
            ERLEMeter.PropertyChanged -= new PropertyChangedEventHandler(ERLEMeter_PropertyChanged);
            AudioPresence.PropertyChanged -= new PropertyChangedEventHandler(AudioPresence_PropertyChanged);
            GatePresence.PropertyChanged -= new PropertyChangedEventHandler(GatePresence_PropertyChanged);
        }

        /// <summary>
        /// Returns the <c>Constants.EDataType</c> of this block
        /// </summary>
        public Constants.EDataType DataType
        {
            get { return Constants.EDataType.CTBeamFormingMicrophone; }
        }

        /// <summary>
        /// Gets the packetized payload data for this block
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

        public XElement Serialize()
        {
            var seralizedObj = new XElement("RmRObj", new XAttribute("RmRType", "CBMACTMicrophone"),
                                   new XAttribute("ObjectType", "DmsProtocol_V1.CBMACTMicrophone"));

            seralizedObj.Add(SerializeHelper.ClrObjToXElementHelper(this));
            return seralizedObj;
        }       



        /// <summary>
        /// Sets the Data model payload for this object.
        /// </summary>
        /// <param name="payload">The payload data packaged into the structure.</param>
        /// <param name="isCopy">Copy flag to indicate that positional properties should not be set</param>
        /// <returns>boolean for success of method</returns>
        public bool SetPayloadData(C1Packet.SPayload payload, bool isCopy)
        {
            // This overload always sends notifications.
            return SetPayloadData(payload, isCopy, true);
        }
        #endregion ---------- RISCConfigurationModel Special Code ----------
    }
}
