using PelreTix;
using static PelreTix.C1Packet;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using DmsProtocol_V1;
using System.Text;
using System.Runtime.InteropServices;
using System.Windows;
using System.Xml.Linq;
using System.Linq;
using System.Xml;
using System.Globalization;

namespace DmsProtocol_V1
{
    [DisplayName("Output")]
    [RmrTypeMap(typeof(COutput))]
    public partial class COutput : IRRoomRObj, IRChannel, IROutput, IWPropertyChannel, IHaveFilters, IHaveCompressor, IHaveDelay, IHaveGraphicEqualizer, IHaveLimiter
    {
        #region Private Structures
        /// <summary>
        /// Holds the scalar settings behind the public properties. Equals, ToXml and GetPayloadData
        /// read these fields directly, so they see the stored values without going through the
        /// getters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        private struct SOutput
        {
            /// <summary>
            /// Kept as decimal in memory, but the binary payload carries it as a 4-byte float
            /// inside a 16-byte slot, so values are rounded through float on a payload round trip.
            /// </summary>
            public decimal Gain;
            public byte Polarity;
            public uint ID;
            /// <summary>
            /// A fresh struct holds null here; the parameterless constructor replaces it with an
            /// empty string before anything reads it.
            /// </summary>
            public string ChannelName;
            public string ChannelSecondaryName;
            public byte Mute;
            public decimal GainMin;
            public decimal GainMax;
            public uint ModelID;
            public byte MicLineSwitch;
            public uint ChannelDeliveryID;
        }
        #endregion
        #region Variables
        /// <summary>
        /// Single store for all scalar settings; each property reads and writes one member of this
        /// struct.
        /// </summary>
        private SOutput _Output;
        /// <summary>
        /// The three meters and the audio presence object are created in ExtInitializer and stay
        /// null until then, so SetMeter, MetersEnable, CommandConsumer and Dispose need
        /// ExtInitializer to have run.
        /// </summary>
        private CMeter _preGainMeter;
        private CMeter _postGainMeter;
        private CMeter _postProcessMeter;
        private CAudioPresence _audioPresence;
        /// <summary>
        /// Edit mode, runtime permission, send permission, group and command consumer are copied
        /// down to every child processor by their setters, so the output and its children share the
        /// same values.
        /// </summary>
        private EEditMode _editMode;
        private bool _canEditRuntime;
        private bool _allowSendingCommands;
        private string _groupName;
        private uint _groupID;
        /// <summary>
        /// Source of meter management and the target of SendCommand. MeterManager returns null
        /// while this is null.
        /// </summary>
        private ICommandConsumer _commandConsumer;
        /// <summary>
        /// The output always owns four filter slots. The constructor fills them, and GetFilter,
        /// SetFilter and the payload layout all assume indices 0 to 3.
        /// </summary>
        private CFilter[] _Filter = new CFilter[4];
        private CCompressor _Compressor = new CCompressor();
        private CDelay _Delay = new CDelay();
        private CGraphicEqualizer _GraphicEqualizer = new CGraphicEqualizer();
        private CLimiter _Limiter = new CLimiter();
        /// <summary>
        /// The output's address on the unit. SetLocationNodes rebuilds it, GetLocalObject matches
        /// against it, and it is written last in the binary payload.
        /// </summary>
        private CLocationID _LocationID = new CLocationID();
        #endregion
        #region Unknown Nodes/Attributes Storage
        /// <summary>
        /// XML elements and attributes that FromXml did not recognise are kept here and written
        /// back by ToXml, so data this class does not model survives a load and save.
        /// </summary>
        protected List<XElement> _UnknownNodes = new List<XElement>();
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();
        #endregion
        #region Notification variables
        /// <summary>
        /// Gate checked by OnPropertyChanged. Bulk loads clear it while they set many properties
        /// and restore it before raising one "Output" event.
        /// </summary>
        protected bool _SendNotification = true;
        #endregion
        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        public COutput()
        {
            // These make both names empty strings before SetDefaultValues runs, so the string
            // fields are never left null on a new object.
            _Output.ChannelName = string.Empty;
            _Output.ChannelSecondaryName = string.Empty;
            // The filters must exist before SetDefaultValues, which resets each one and gives it
            // its index as ID.
            _Filter[0] = new CFilter();
            _Filter[1] = new CFilter();
            _Filter[2] = new CFilter();
            _Filter[3] = new CFilter();
            // Default values go through the normal setters, so they are clamped and validated like
            // any other value. No one can subscribe yet, so no handler sees these changes.
            SetDefaultValues();
        }

        /// <summary>
        ///  Copy Constructor
        /// </summary>
        /// <param name="output">Output to copy</param>        
        public COutput(COutput output)
            : this()
        {
            // Copy first, then initialise. ExtInitializer builds Filters from the filter array, so
            // it must run after SetValues has put the copied filter instances in place.
            this.SetValues(output);
            ExtInitializer();
        }

        /// <summary>
        /// Payload Constructor 
        /// </summary>
        /// <param name="payload">Payload to copy from</param>        
        public COutput(SPayload payload)
            : this()
        {
            // isCopy is false here, so the identity fields (ID, names, ModelID, ChannelDeliveryID,
            // LocationID) are loaded from the payload as well as the settings.
            SetPayloadData(payload, false, true);
            ExtInitializer();
        }

        /// <summary>
        /// Payload Constructor 
        /// </summary>
        /// <param name="data">Data to copy from</param>        
        public COutput(byte[] data)
			: this()
        {
            // Decoding starts at offset 0 of the raw bytes; ByteArrayToPayload reads one payload
            // there and advances index past it.
            uint index = 0;
            SPayload copy = ByteArrayToPayload(data, ref index);
            SetPayloadData(copy, false, true);
			ExtInitializer();
        }

        /// <summary>
        /// Destructor
        /// </summary>        
        ~COutput()
        {
        }
        #endregion
        #region Properties
        /// <summary>
        /// Gain property
        ///  Gain will control the volume level of the audio within the object.
        /// </summary>  
        [DisplayName("Gain")]
        public decimal Gain
        {
            get
            {
                return _Output.Gain;
            }
            set
            {
                // Worked example: setting 25 clamps to 20, which is on the 0.5 grid and is stored.
                // Setting -70 clamps to -65 and is stored. Setting 0.3 stays in range, but 300 %
                // 500 is 200, so IsValidGain rejects it and Gain keeps its old value.
                if (value != _Output.Gain)
                {
                    decimal temp = value;

                    // Check for saturation
                    if (temp > Gain_Max)
                    {
                        temp = Gain_Max;
                    }

                    if (temp < Gain_Min)
                    {
                        temp = Gain_Min;
                    }

                    // A value that fails validation is dropped silently; the setter does not throw
                    // and does not report the rejection.
                    if (IsValidGain(temp))
                    {
                        _Output.Gain = temp;
                    }

                }

                // The event is raised even when the value was equal to the current one or was
                // rejected, so subscribers may get "Gain" without a change.
                if (_SendNotification)
                {
                    OnPropertyChanged("Gain");
                }

            }
        }

        /// <summary>
        /// Polarity property
        ///  Polarity changes the audio signal polarity. 0 = normal, 1 = reverse, 2 = toggle (used in commands only).
        /// </summary>  
        [DisplayName("Polarity")]
        [DisplayType(typeof(EOnOff))]
        [CommonResources.UtahCmdLang(CommonResources.UtahCmdLangControl.Toggleable)]
        public byte Polarity
        {
            get
            {
                return _Output.Polarity;
            }
            set
            {
                // Accepts 0 to 2. A byte above 2, for example 5, is clamped to 2, the toggle
                // value, and stored.
                if (value != _Output.Polarity)
                {
                    byte temp = value;

                    // Check for saturation
                    if (temp > Polarity_Max)
                    {
                        temp = Polarity_Max;
                    }

                    if (temp < Polarity_Min)
                    {
                        temp = Polarity_Min;
                    }

                    if (IsValidPolarity(temp))
                    {
                        _Output.Polarity = temp;
                    }

                }

                if (_SendNotification)
                {
                    OnPropertyChanged("Polarity");
                }

            }
        }

        /// <summary>The object's index among its siblings, which is its ID.</summary>
        public uint ObjectIndex { get { return ID; } set { ID = value; } }
        /// <summary>
        /// ID property
        ///  ID is a value that will uniquely identify an object.
        /// </summary>  
        public uint ID
        {
            get
            {
                return _Output.ID;
            }
            set
            {
                // Any uint passes, since the range is 0 to uint.MaxValue with step 1. The clamp
                // steps here never change the value.
                if (value != _Output.ID)
                {
                    uint temp = value;

                    // Check for saturation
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
                        _Output.ID = temp;
                    }

                }

                if (_SendNotification)
                {
                    OnPropertyChanged("ID");
                }

            }
        }

        /// <summary>
        /// ChannelName property
        /// </summary>  
        /// <summary>The channel's name as callers read it (IChannel.Name); it is the ChannelName.</summary>
        public string Name { get { return ChannelName; } set { ChannelName = value; OnPropertyChanged("Name"); } }

        /// <summary>
        /// Names are not clamped. IsValidChannelName rejects null or strings longer than 64
        /// characters, so a 65-character name is dropped whole and not truncated.
        /// </summary>
        public string ChannelName
        {
            get
            {
                return _Output.ChannelName;
            }
            set
            {
                if (value != _Output.ChannelName)
                {
                    string temp = value;

                    // Validation happens before the store; a rejected name leaves the old one in
                    // place but still raises "ChannelName" below.
                    if (IsValidChannelName(temp))
                    {
                        _Output.ChannelName = temp;
                    }

                }

                if (_SendNotification)
                {
                    OnPropertyChanged("ChannelName");
                }

            }
        }

        /// <summary>
        /// ChannelSecondaryName property
        /// </summary>  
        public string ChannelSecondaryName
        {
            get
            {
                return _Output.ChannelSecondaryName;
            }
            set
            {
                // Same rule as ChannelName: null or more than 64 characters is ignored, anything
                // else is stored as given.
                if (value != _Output.ChannelSecondaryName)
                {
                    string temp = value;

                    if (IsValidChannelSecondaryName(temp))
                    {
                        _Output.ChannelSecondaryName = temp;
                    }

                }

                if (_SendNotification)
                {
                    OnPropertyChanged("ChannelSecondaryName");
                }

            }
        }

        /// <summary>
        /// Mute property
        ///  0 = off and 1 = on
        /// </summary>  
        [DisplayName("Mute")]
        [DisplayType(typeof(EOnOff))]
        [CommonResources.UtahCmdLang(CommonResources.UtahCmdLangControl.Toggleable)]
        public byte Mute
        {
            get
            {
                return _Output.Mute;
            }
            set
            {
                // Range 0 to 2 with step 1. A value of 3 or more is clamped to 2 and stored.
                if (value != _Output.Mute)
                {
                    byte temp = value;

                    // Check for saturation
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
                        _Output.Mute = temp;
                    }

                }

                if (_SendNotification)
                {
                    OnPropertyChanged("Mute");
                }

            }
        }

        /// <summary>
        /// GainMin property
        ///  User specified minimum gain
        /// </summary>  
        [DisplayName("GainMin")]
        public decimal GainMin
        {
            get
            {
                return _Output.GainMin;
            }
            set
            {
                // GainMin is checked only against its own static range of -65 to 20 in 0.5 steps.
                // Nothing here compares it with GainMax or with Gain.
                if (value != _Output.GainMin)
                {
                    decimal temp = value;

                    // Check for saturation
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
                        _Output.GainMin = temp;
                    }

                }

                if (_SendNotification)
                {
                    OnPropertyChanged("GainMin");
                }

            }
        }

        /// <summary>
        /// GainMax property
        ///  User specified max gain
        /// </summary>  
        [DisplayName("GainMax")]
        public decimal GainMax
        {
            get
            {
                return _Output.GainMax;
            }
            set
            {
                // Same range and grid as GainMin. Example: 19.75 is in range, but 19750 % 500 is
                // 250, so it is rejected.
                if (value != _Output.GainMax)
                {
                    decimal temp = value;

                    // Check for saturation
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
                        _Output.GainMax = temp;
                    }

                }

                if (_SendNotification)
                {
                    OnPropertyChanged("GainMax");
                }

            }
        }

        /// <summary>
        /// ModelID property
        ///  ID of the parent object (logical component for example)
        /// </summary>  
        public uint ModelID
        {
            get
            {
                return _Output.ModelID;
            }
            set
            {
                // Example: 4,100,000,000 is above ModelID_Max and is clamped to 4,000,000,000
                // before it is stored.
                if (value != _Output.ModelID)
                {
                    uint temp = value;

                    // Check for saturation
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
                        _Output.ModelID = temp;
                    }

                }

                if (_SendNotification)
                {
                    OnPropertyChanged("ModelID");
                }

            }
        }

        /// <summary>
        /// MicLineSwitch property
        ///  Same as outputGR  0 = line  1 = mic  2 = toggle
        /// </summary>  
        [DisplayName("MicLineSwitch")]
        [DisplayType(typeof(EMicLineSwitchState))]
        public byte MicLineSwitch
        {
            get
            {
                return _Output.MicLineSwitch;
            }
            set
            {
                // Range 0 to 2. As with Polarity, 2 is accepted and stored like 0 and 1.
                if (value != _Output.MicLineSwitch)
                {
                    byte temp = value;

                    // Check for saturation
                    if (temp > MicLineSwitch_Max)
                    {
                        temp = MicLineSwitch_Max;
                    }

                    if (temp < MicLineSwitch_Min)
                    {
                        temp = MicLineSwitch_Min;
                    }

                    if (IsValidMicLineSwitch(temp))
                    {
                        _Output.MicLineSwitch = temp;
                    }

                }

                if (_SendNotification)
                {
                    OnPropertyChanged("MicLineSwitch");
                }

            }
        }

        /// <summary>
        /// ChannelDeliveryID property
        ///  Logical Component ID of channel this output is feeding (Dante or possibly plink)
        /// </summary>  
        [DisplayName("ChannelDeliveryID")]
        public uint ChannelDeliveryID
        {
            get
            {
                return _Output.ChannelDeliveryID;
            }
            set
            {
                // Upper bound 4,000,000,000. Larger values are clamped to it; every value up to
                // there passes the step-1 check.
                if (value != _Output.ChannelDeliveryID)
                {
                    uint temp = value;

                    // Check for saturation
                    if (temp > ChannelDeliveryID_Max)
                    {
                        temp = ChannelDeliveryID_Max;
                    }

                    if (temp < ChannelDeliveryID_Min)
                    {
                        temp = ChannelDeliveryID_Min;
                    }

                    if (IsValidChannelDeliveryID(temp))
                    {
                        _Output.ChannelDeliveryID = temp;
                    }

                }

                if (_SendNotification)
                {
                    OnPropertyChanged("ChannelDeliveryID");
                }

            }
        }

        /// <summary>
        /// Filter class property
        /// </summary> 
        public CFilter[] Filter
        {
            get
            {
                return _Filter;
            }
            // Replaces the array with a new one of the old length (four) and copies the given
            // elements into it. A shorter array leaves the later slots null, and a longer one
            // makes CopyTo throw.
            set
            {
                _Filter = new CFilter[_Filter.Length];
                value.CopyTo(_Filter, 0);
            }
        }

        /// <summary>
        /// GetFilter method
        /// </summary> 
        public CFilter GetFilter(uint index)
        {
            // Returns null for any index from 4 up instead of throwing; indices 0 to 3 return the
            // stored filter.
            CFilter filter = null;
            if (index >= 0 && index < 4)
            {
                filter = _Filter[index];
            }

            return filter;
        }

        /// <summary>
        /// SetFilter method
        /// </summary> 
        public bool SetFilter(uint index, CFilter filter)
        {
            bool success = false;
            // Indices 0 to 3 replace that slot and return true; any other index leaves the array
            // alone and returns false.
            if (index >= 0 && index < 4)
            {
                _Filter[index] = filter;
                success = true;
            }

            return success;
        }

        /// <summary>
        /// Compressor class property
        /// </summary> 
        public CCompressor Compressor
        {
            get
            {
                return _Compressor;
            }
            // Replaces the reference as given; the previous compressor stops being part of this
            // output's payload, XML and address lookups.
            set
            {
                _Compressor = value;
            }
        }

        /// <summary>
        /// Delay class property
        /// </summary> 
        public CDelay Delay
        {
            get
            {
                return _Delay;
            }
            set
            {
                _Delay = value;
            }
        }

        /// <summary>
        /// GraphicEqualizer class property
        /// </summary> 
        public CGraphicEqualizer GraphicEqualizer
        {
            get
            {
                return _GraphicEqualizer;
            }
            set
            {
                _GraphicEqualizer = value;
            }
        }

        /// <summary>
        /// Limiter class property
        /// </summary> 
        public CLimiter Limiter
        {
            get
            {
                return _Limiter;
            }
            set
            {
                _Limiter = value;
            }
        }

        /// <summary>
        /// The output's address in the room configuration. It starts empty, and an empty address is
        /// skipped by GetLocalObject and SetLocalObject.
        /// </summary>
        private CLocationID _RoomLocationID = new CLocationID();

        /// <summary>
        /// The output's address in the configuration it is placed in (below the configuration's
        /// room address), apart from its LocationID, its address on the unit.
        /// </summary>
        public CLocationID RoomLocationID { get { return _RoomLocationID; } set { _RoomLocationID = value ?? new CLocationID(); } }
        /// <summary>
        /// This value is carried by XML, SetValues and GetValue/SetValue, but not by the binary
        /// payload, and Equals does not compare it.
        /// </summary>
        private bool _ReferenceUsed;

        /// <summary>True when the output is the echo-cancellation reference of some channel.</summary>
        public bool ReferenceUsed
        {
            get { return _ReferenceUsed; }
            // Unlike the payload-backed properties, the value is stored without comparison or
            // validation, and "ReferenceUsed" is raised on every set.
            set
            {
                _ReferenceUsed = value;
                OnPropertyChanged("ReferenceUsed");
            }
        }
        /// <summary>This model's own number for the ReferenceUsed value.</summary>
        public static uint ReferenceUsedPropertyID { get { return 66310; } }

        /// <summary>
        /// Alias used by the stack-addressing interface; it reads and writes the same object as
        /// LocationID.
        /// </summary>
        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <summary>
        /// LocationID class property
        /// </summary> 
        public CLocationID LocationID
        {
            get
            {
                return _LocationID;
            }
            // Replaces the location object as given, with no null check, unlike RoomLocationID.
            set
            {
                _LocationID = value;
            }
        }

        #endregion
        #region Static Property Attributes

        /// <summary>
        /// Gain Static Maximum Value
        /// </summary>
        public static decimal Gain_Max
        {
            // Upper clamp for Gain. The setter clamps to it, and IsValidGain treats it as the top
            // of the valid range.
            get
            {
                return 20.000m;
            }
        }

        /// <summary>
        /// Gain Static Minimum Value
        /// </summary>
        public static decimal Gain_Min
        {
            get
            {
                // Lower clamp for Gain. Together with Gain_Max it spans 85 units, which is 170
                // steps of 0.5.
                return -65.000m;
            }
        }

        /// <summary>
        /// Gain Static Default Value
        /// </summary>
        public static decimal Gain_Default
        {
            get
            {
                // Starting Gain set by SetDefaultValues; 0 lies on the 0.5 grid, so it validates.
                return 0.000m;
            }
        }

        /// <summary>
        /// Gain Increment Value
        /// </summary>
        public static decimal Gain_Increment
        {
            get
            {
                // Grid for Gain. IsValidGain compares thousandths, so this becomes 500 there, and
                // a value passes only if its thousandths are a multiple of 500.
                return 0.500m;
            }
        }

        /// <summary>
        /// Gain Precision Value
        /// </summary>
        public static byte Gain_Precision
        {
            get
            {
                // Descriptive attribute kept with the other per-property metadata; nothing in this
                // class's setters or validators reads it.
                return 2;
            }
        }

        /// <summary>
        /// Gain Read Only
        /// </summary>
        public static bool Gain_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gain Static Array Count
        /// </summary>
        public static uint Gain_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Gain Description
        /// </summary>
        public static string Gain_Description
        {
            get
            {
                return "Gain will control the volume level of the audio within the object.";
            }
        }

        /// <summary>
        /// Gain Static Property ID
        /// </summary>
        public static uint Gain_PropertyID
        {
            get
            {
                // Numeric ID used in the GetValue/SetValue switches (case 2) and in the commands
                // built by COutput_PropertyChanged.
                return 2;
            }
        }

        /// <summary>
        /// Polarity Static Maximum Value
        /// </summary>
        public static byte Polarity_Max
        {
            get
            {
                // Upper clamp for Polarity. Setting 2 is accepted and stored like 0 and 1.
                return 2;
            }
        }

        /// <summary>
        /// Polarity Static Minimum Value
        /// </summary>
        public static byte Polarity_Min
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Polarity Static Default Value
        /// </summary>
        public static byte Polarity_Default
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Polarity Increment Value
        /// </summary>
        public static byte Polarity_Increment
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Polarity Precision Value
        /// </summary>
        public static byte Polarity_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Polarity Read Only
        /// </summary>
        public static bool Polarity_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Polarity Static Array Count
        /// </summary>
        public static uint Polarity_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Polarity Description
        /// </summary>
        public static string Polarity_Description
        {
            get
            {
                return "Polarity changes the audio signal polarity. 0 = normal, 1 = reverse, 2 = toggle (used in commands only).";
            }
        }

        /// <summary>
        /// Polarity Static Property ID
        /// </summary>
        public static uint PolarityPropertyID { get { return Polarity_PropertyID; } }
        public static uint Polarity_PropertyID
        {
            get
            {
                // Numeric ID behind GetValue/SetValue case 95 and the Polarity command;
                // PolarityPropertyID returns the same number.
                return 95;
            }
        }

        /// <summary>
        /// ID Static Maximum Value
        /// </summary>
        public static uint ID_Max
        {
            get
            {
                // The full uint range, so any ID is valid and clamping never changes it.
                return uint.MaxValue;
            }
        }

        /// <summary>
        /// ID Static Minimum Value
        /// </summary>
        public static uint ID_Min
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// ID Static Default Value
        /// </summary>
        public static uint ID_Default
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// ID Increment Value
        /// </summary>
        public static uint ID_Increment
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// ID Precision Value
        /// </summary>
        public static byte ID_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// ID Read Only
        /// </summary>
        public static bool ID_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// ID Static Array Count
        /// </summary>
        public static uint ID_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// ID Description
        /// </summary>
        public static string ID_Description
        {
            get
            {
                return "ID is a value that will uniquely identify an object.";
            }
        }

        /// <summary>
        /// ID Static Property ID
        /// </summary>
        public static uint ID_PropertyID
        {
            get
            {
                return 154;
            }
        }

        /// <summary>
        /// ChannelName Static Maximum Value
        /// </summary>
        public static uint ChannelName_Max
        {
            get
            {
                // Length limit in characters (string.Length), not in UTF-8 bytes, checked by
                // IsValidChannelName.
                return 64;
            }
        }

        /// <summary>
        /// ChannelName Static Minimum Value
        /// </summary>
        public static uint ChannelName_Min
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// ChannelName Static Default Value
        /// </summary>
        public static string ChannelName_Default
        {
            get
            {
                return "0";
            }
        }

        /// <summary>
        /// ChannelName Increment Value
        /// </summary>
        public static uint ChannelName_Increment
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// ChannelName Precision Value
        /// </summary>
        public static byte ChannelName_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// ChannelName Read Only
        /// </summary>
        public static bool ChannelName_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// ChannelName Static Array Count
        /// </summary>
        public static uint ChannelName_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// ChannelName Description
        /// </summary>
        public static string ChannelName_Description
        {
            get
            {
                return "Channel name property with max len 64";
            }
        }

        /// <summary>
        /// ChannelName Static Property ID
        /// </summary>
        public static uint ChannelName_PropertyID
        {
            get
            {
                // Numeric ID for ChannelName; GetValue and SetValue also accept 0 as an alias for
                // it.
                return 195;
            }
        }

        /// <summary>
        /// ChannelSecondaryName Static Maximum Value
        /// </summary>
        public static uint ChannelSecondaryName_Max
        {
            get
            {
                return 64;
            }
        }

        /// <summary>
        /// ChannelSecondaryName Static Minimum Value
        /// </summary>
        public static uint ChannelSecondaryName_Min
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// ChannelSecondaryName Static Default Value
        /// </summary>
        public static string ChannelSecondaryName_Default
        {
            get
            {
                return "0";
            }
        }

        /// <summary>
        /// ChannelSecondaryName Increment Value
        /// </summary>
        public static uint ChannelSecondaryName_Increment
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// ChannelSecondaryName Precision Value
        /// </summary>
        public static byte ChannelSecondaryName_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// ChannelSecondaryName Read Only
        /// </summary>
        public static bool ChannelSecondaryName_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// ChannelSecondaryName Static Array Count
        /// </summary>
        public static uint ChannelSecondaryName_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// ChannelSecondaryName Description
        /// </summary>
        public static string ChannelSecondaryName_Description
        {
            get
            {
                return "Secondary name of a channel";
            }
        }

        /// <summary>
        /// ChannelSecondaryName Static Property ID
        /// </summary>
        public static uint ChannelSecondaryName_PropertyID
        {
            get
            {
                // Numeric ID for ChannelSecondaryName in GetValue and SetValue.
                return 196;
            }
        }

        /// <summary>
        /// Mute Static Maximum Value
        /// </summary>
        public static byte Mute_Max
        {
            get
            {
                // Mute accepts 0 to 2; values above 2 are clamped here.
                return 2;
            }
        }

        /// <summary>
        /// Mute Static Minimum Value
        /// </summary>
        public static byte Mute_Min
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Mute Static Default Value
        /// </summary>
        public static byte Mute_Default
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Mute Increment Value
        /// </summary>
        public static byte Mute_Increment
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Mute Precision Value
        /// </summary>
        public static byte Mute_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// Mute Read Only
        /// </summary>
        public static bool Mute_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Mute Static Array Count
        /// </summary>
        public static uint Mute_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// Mute Description
        /// </summary>
        public static string Mute_Description
        {
            get
            {
                return "0 = off and 1 = on";
            }
        }

        /// <summary>
        /// Mute Static Property ID
        /// </summary>
        public static uint Mute_PropertyID
        {
            get
            {
                // Numeric ID used for Mute in GetValue, SetValue and the commands sent from
                // COutput_PropertyChanged.
                return 197;
            }
        }

        /// <summary>
        /// GainMin Static Maximum Value
        /// </summary>
        public static decimal GainMin_Max
        {
            get
            {
                // GainMin shares Gain's range of -65 to 20, so a user limit can sit anywhere in
                // the full gain range.
                return 20.000m;
            }
        }

        /// <summary>
        /// GainMin Static Minimum Value
        /// </summary>
        public static decimal GainMin_Min
        {
            get
            {
                return -65.000m;
            }
        }

        /// <summary>
        /// GainMin Static Default Value
        /// </summary>
        public static decimal GainMin_Default
        {
            get
            {
                // The default lower limit is the lowest allowed gain, so a fresh output does not
                // narrow the range from below.
                return -65.000m;
            }
        }

        /// <summary>
        /// GainMin Increment Value
        /// </summary>
        public static decimal GainMin_Increment
        {
            get
            {
                return 0.500m;
            }
        }

        /// <summary>
        /// GainMin Precision Value
        /// </summary>
        public static byte GainMin_Precision
        {
            get
            {
                return 2;
            }
        }

        /// <summary>
        /// GainMin Read Only
        /// </summary>
        public static bool GainMin_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// GainMin Static Array Count
        /// </summary>
        public static uint GainMin_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// GainMin Description
        /// </summary>
        public static string GainMin_Description
        {
            get
            {
                return "User specified minimum gain";
            }
        }

        /// <summary>
        /// GainMin Static Property ID
        /// </summary>
        public static uint GainMin_PropertyID
        {
            get
            {
                // Numeric ID for GainMin in GetValue, SetValue and commands.
                return 198;
            }
        }

        /// <summary>
        /// GainMax Static Maximum Value
        /// </summary>
        public static decimal GainMax_Max
        {
            get
            {
                return 20.000m;
            }
        }

        /// <summary>
        /// GainMax Static Minimum Value
        /// </summary>
        public static decimal GainMax_Min
        {
            get
            {
                return -65.000m;
            }
        }

        /// <summary>
        /// GainMax Static Default Value
        /// </summary>
        public static decimal GainMax_Default
        {
            get
            {
                // The default upper limit is the highest allowed gain, so with GainMin_Default the
                // default user range is the full -65 to 20.
                return 20;
            }
        }

        /// <summary>
        /// GainMax Increment Value
        /// </summary>
        public static decimal GainMax_Increment
        {
            get
            {
                return 0.500m;
            }
        }

        /// <summary>
        /// GainMax Precision Value
        /// </summary>
        public static byte GainMax_Precision
        {
            get
            {
                return 2;
            }
        }

        /// <summary>
        /// GainMax Read Only
        /// </summary>
        public static bool GainMax_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// GainMax Static Array Count
        /// </summary>
        public static uint GainMax_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// GainMax Description
        /// </summary>
        public static string GainMax_Description
        {
            get
            {
                return "User specified max gain";
            }
        }

        /// <summary>
        /// GainMax Static Property ID
        /// </summary>
        public static uint GainMax_PropertyID
        {
            get
            {
                // Numeric ID for GainMax in GetValue, SetValue and commands.
                return 199;
            }
        }

        /// <summary>
        /// ModelID Static Maximum Value
        /// </summary>
        public static uint ModelID_Max
        {
            get
            {
                // Upper clamp for ModelID; a larger uint is clamped down to 4,000,000,000.
                return 4000000000;
            }
        }

        /// <summary>
        /// ModelID Static Minimum Value
        /// </summary>
        public static uint ModelID_Min
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// ModelID Static Default Value
        /// </summary>
        public static uint ModelID_Default
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// ModelID Increment Value
        /// </summary>
        public static uint ModelID_Increment
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// ModelID Precision Value
        /// </summary>
        public static byte ModelID_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// ModelID Read Only
        /// </summary>
        public static bool ModelID_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// ModelID Static Array Count
        /// </summary>
        public static uint ModelID_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// ModelID Description
        /// </summary>
        public static string ModelID_Description
        {
            get
            {
                return "ID of the parent object (logical component for example)";
            }
        }

        /// <summary>
        /// ModelID Static Property ID
        /// </summary>
        public static uint ModelID_PropertyID
        {
            get
            {
                // Numeric ID for ModelID in GetValue and SetValue; no command is sent when ModelID
                // changes.
                return 232;
            }
        }

        /// <summary>
        /// MicLineSwitch Static Maximum Value
        /// </summary>
        public static byte MicLineSwitch_Max
        {
            get
            {
                // MicLineSwitch accepts 0 to 2; higher values are clamped to 2.
                return 2;
            }
        }

        /// <summary>
        /// MicLineSwitch Static Minimum Value
        /// </summary>
        public static byte MicLineSwitch_Min
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// MicLineSwitch Static Default Value
        /// </summary>
        public static byte MicLineSwitch_Default
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// MicLineSwitch Increment Value
        /// </summary>
        public static byte MicLineSwitch_Increment
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// MicLineSwitch Precision Value
        /// </summary>
        public static byte MicLineSwitch_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// MicLineSwitch Read Only
        /// </summary>
        public static bool MicLineSwitch_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// MicLineSwitch Static Array Count
        /// </summary>
        public static uint MicLineSwitch_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// MicLineSwitch Description
        /// </summary>
        public static string MicLineSwitch_Description
        {
            get
            {
                return "Same as outputGR  0 = line  1 = mic  2 = toggle";
            }
        }

        /// <summary>
        /// MicLineSwitch Static Property ID
        /// </summary>
        public static uint MicLineSwitchPropertyID { get { return MicLineSwitch_PropertyID; } }
        public static uint MicLineSwitch_PropertyID
        {
            get
            {
                // Numeric ID behind GetValue/SetValue case 65936 and the MicLineSwitch command;
                // MicLineSwitchPropertyID returns the same number.
                return 65936;
            }
        }

        /// <summary>
        /// ChannelDeliveryID Static Maximum Value
        /// </summary>
        public static uint ChannelDeliveryID_Max
        {
            get
            {
                // Upper clamp for ChannelDeliveryID, the same bound as ModelID.
                return 4000000000;
            }
        }

        /// <summary>
        /// ChannelDeliveryID Static Minimum Value
        /// </summary>
        public static uint ChannelDeliveryID_Min
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// ChannelDeliveryID Static Default Value
        /// </summary>
        public static uint ChannelDeliveryID_Default
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// ChannelDeliveryID Increment Value
        /// </summary>
        public static uint ChannelDeliveryID_Increment
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// ChannelDeliveryID Precision Value
        /// </summary>
        public static byte ChannelDeliveryID_Precision
        {
            get
            {
                return 1;
            }
        }

        /// <summary>
        /// ChannelDeliveryID Read Only
        /// </summary>
        public static bool ChannelDeliveryID_ReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// ChannelDeliveryID Static Array Count
        /// </summary>
        public static uint ChannelDeliveryID_ArrayCount
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// ChannelDeliveryID Description
        /// </summary>
        public static string ChannelDeliveryID_Description
        {
            get
            {
                return "Logical Component ID of channel this output is feeding (Dante or possibly plink)";
            }
        }

        /// <summary>
        /// ChannelDeliveryID Static Property ID
        /// </summary>
        public static uint ChannelDeliveryID_PropertyID
        {
            get
            {
                // Numeric ID behind case 66136 and the ChannelDeliveryID command.
                return 66136;
            }
        }
        #endregion
        #region Class Methods
        /// <summary>
        /// Sets default values on all variables
        /// </summary>
        public virtual void SetDefaultValues()
        {
            // The values go through the property setters, so they are validated and raise
            // notifications if anyone subscribes. The method is virtual and called from the
            // constructor, so an override runs before a derived constructor's body.
            Gain = Gain_Default;
            Polarity = Polarity_Default;
            ID = ID_Default;
            // Both names are reset to empty strings.
            ChannelName = "";
            ChannelSecondaryName = "";
            Mute = Mute_Default;
            GainMin = GainMin_Default;
            GainMax = GainMax_Default;
            ModelID = ModelID_Default;
            MicLineSwitch = MicLineSwitch_Default;
            ChannelDeliveryID = ChannelDeliveryID_Default;

            // A slot can be null after the Filter setter or SetFilter, so it is recreated before
            // being reset.
            if (_Filter[0] == null)
            {
                _Filter[0] = new CFilter();
            }

            _Filter[0].SetDefaultValues();
            // Each filter's ID is its array index, 0 to 3, which keeps the four filters distinct.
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

            // The single compressor, delay, equalizer and limiter each get ID 1.
            Compressor.SetDefaultValues();
            Compressor.ID = 1;

            Delay.SetDefaultValues();
            Delay.ID = 1;

            GraphicEqualizer.SetDefaultValues();
            GraphicEqualizer.ID = 1;

            Limiter.SetDefaultValues();
            Limiter.ID = 1;
            // The location is reset in place; SetLocationNodes must run again to give the output a
            // real address.
            LocationID.SetDefaultValues();
        }

        /// <summary>
        /// Sets the values in this object to the values of the object output
        /// </summary>
        /// <param name="output">Object to gather values from</param>        
        public void SetValues(COutput output)
        {
            // Values pass through the setters, so they are clamped and validated and each raises
            // its own notification while _SendNotification is set.
            Gain = output.Gain;
            Polarity = output.Polarity;
            // Unlike the isCopy paths of SetPayloadData and FromXml, this copies the identity
            // fields too: ID, names, ModelID, ChannelDeliveryID and both locations.
            ID = output.ID;
            ChannelName = output.ChannelName;
            ChannelSecondaryName = output.ChannelSecondaryName;
            Mute = output.Mute;
            GainMin = output.GainMin;
            GainMax = output.GainMax;
            ModelID = output.ModelID;
            MicLineSwitch = output.MicLineSwitch;
            ChannelDeliveryID = output.ChannelDeliveryID;
            ReferenceUsed = output.ReferenceUsed;

            // Each filter and processor is rebuilt through its copy constructor, so the two
            // outputs do not share child objects. The edit mode, group, command consumer and
            // unknown XML are not copied.
            Filter[0] = new CFilter(output.Filter[0]);
            Filter[1] = new CFilter(output.Filter[1]);
            Filter[2] = new CFilter(output.Filter[2]);
            Filter[3] = new CFilter(output.Filter[3]);

            Compressor = new CCompressor(output.Compressor);

            Delay = new CDelay(output.Delay);

            GraphicEqualizer = new CGraphicEqualizer(output.GraphicEqualizer);

            Limiter = new CLimiter(output.Limiter);

            // Both addresses are copied into new CLocationID objects, so later changes to the
            // source's locations do not reach this output.
            LocationID = new CLocationID(output.LocationID);
            RoomLocationID = new CLocationID(output.RoomLocationID);

        }
        #endregion
        #region Object Overrides

        /// <summary>
        /// Equals Method - Check if all of the values in object are equal
        /// </summary>
        /// <param name="other">Object to compare with</param>
        /// <returns>Bool true if values are the same</returns>
        public override bool Equals(object other)
        {
            // Compares the stored struct fields and then the children's Equals, including
            // LocationID. ReferenceUsed and RoomLocationID are not part of the comparison.
            return (other is COutput)
            && (_Output.Gain == ((COutput)other)._Output.Gain)
            && (_Output.Polarity == ((COutput)other)._Output.Polarity)
            && (_Output.ID == ((COutput)other)._Output.ID)
            && (_Output.ChannelName == ((COutput)other)._Output.ChannelName)
            && (_Output.ChannelSecondaryName == ((COutput)other)._Output.ChannelSecondaryName)
            && (_Output.Mute == ((COutput)other)._Output.Mute)
            && (_Output.GainMin == ((COutput)other)._Output.GainMin)
            && (_Output.GainMax == ((COutput)other)._Output.GainMax)
            && (_Output.ModelID == ((COutput)other)._Output.ModelID)
            && (_Output.MicLineSwitch == ((COutput)other)._Output.MicLineSwitch)
            && (_Output.ChannelDeliveryID == ((COutput)other)._Output.ChannelDeliveryID)
            
            && (_Filter[0].Equals(((COutput)other)._Filter[0]))
            && (_Filter[1].Equals(((COutput)other)._Filter[1]))
            && (_Filter[2].Equals(((COutput)other)._Filter[2]))
            && (_Filter[3].Equals(((COutput)other)._Filter[3]))

            && (_Compressor.Equals(((COutput)other)._Compressor))

            && (_Delay.Equals(((COutput)other)._Delay))

            && (_GraphicEqualizer.Equals(((COutput)other)._GraphicEqualizer))

            && (_Limiter.Equals(((COutput)other)._Limiter))

            && (_LocationID.Equals(((COutput)other)._LocationID))
            ;
        }

        /// <summary>
        /// GetHashCode Method
        /// </summary>
        /// <returns>int Hashcode</returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// IsValid Method 
        /// </summary>
        /// <returns>Bool true if all values are valid</returns>        
        public virtual bool IsValid()
        {
            return IsValidGain(_Output.Gain)
                 || IsValidPolarity(_Output.Polarity)
                 || IsValidID(_Output.ID)
                 || IsValidChannelName(_Output.ChannelName)
                 || IsValidChannelSecondaryName(_Output.ChannelSecondaryName)
                 || IsValidMute(_Output.Mute)
                 || IsValidGainMin(_Output.GainMin)
                 || IsValidGainMax(_Output.GainMax)
                 || IsValidModelID(_Output.ModelID)
                 || IsValidMicLineSwitch(_Output.MicLineSwitch)
                 || IsValidChannelDeliveryID(_Output.ChannelDeliveryID)
                ;

        }
        #endregion
        #region Payload Methods        
        /// <summary>
        /// GetPayloadData Method
        /// </summary>
        /// <param name="payload">SPayload result</param>
        /// <returns>Bool true if successful</returns>        
        public virtual bool GetPayloadData(out SPayload payload)
        {
            // The result stays true unless building the body throws.
            bool success = true;
            // Header type 1005 is the value SetPayloadData checks before it decodes anything.
            InitPayload(out payload, 1005, 10);

            try
            {
                // Each name is wrapped as its own nested string payload, so its length travels
                // with it and the reader can step past it.
                SPayload localChannelNamePayload = CreateStringPayload(this._Output.ChannelName);
                SPayload localChannelSecondaryNamePayload = CreateStringPayload(this._Output.ChannelSecondaryName);

                SPayload FilterPayload1;
                this._Filter[0].GetPayloadData(out FilterPayload1);
                SPayload FilterPayload2;
                this._Filter[1].GetPayloadData(out FilterPayload2);
                SPayload FilterPayload3;
                this._Filter[2].GetPayloadData(out FilterPayload3);
                SPayload FilterPayload4;
                this._Filter[3].GetPayloadData(out FilterPayload4);

                SPayload CompressorPayload;
                this._Compressor.GetPayloadData(out CompressorPayload);

                SPayload DelayPayload;
                this._Delay.GetPayloadData(out DelayPayload);

                SPayload GraphicEqualizerPayload;
                this._GraphicEqualizer.GetPayloadData(out GraphicEqualizerPayload);

                SPayload LimiterPayload;
                this._Limiter.GetPayloadData(out LimiterPayload);

                SPayload LocationIDPayload;
                this._LocationID.GetPayloadData(out LocationIDPayload);


                uint index = 0;
                // Fixed part: 21 bytes (a 16-byte Gain slot, 1 for Polarity, 4 for ID) plus 42
                // bytes (1 Mute, 16 GainMin, 16 GainMax, 4 ModelID, 1 MicLineSwitch, 4
                // ChannelDeliveryID), so 63 bytes. The two names and the nine child payloads are
                // added on top.
                uint payloadlength = 21
                    + localChannelNamePayload.Header.PayloadLength
                    + localChannelSecondaryNamePayload.Header.PayloadLength
                    + 1 + 16 + 16 + 4 + 1 + 4
                    + FilterPayload1.Header.PayloadLength + FilterPayload2.Header.PayloadLength + FilterPayload3.Header.PayloadLength + FilterPayload4.Header.PayloadLength
                    + CompressorPayload.Header.PayloadLength + DelayPayload.Header.PayloadLength + GraphicEqualizerPayload.Header.PayloadLength + LimiterPayload.Header.PayloadLength + LocationIDPayload.Header.PayloadLength;

                // The body is sized from the same lengths the index advances by, so each field's
                // offset is fixed by the fields before it.
                payload.Payload = new byte[payloadlength];
                // A 4-byte float goes into a 16-byte slot. The other 12 bytes keep the zeros of
                // the new array, and Polarity lands at offset 16.
                BitConverter.GetBytes((float)_Output.Gain).CopyTo(payload.Payload, index);
                index += 16;
                // Layout so far: Gain at 0 to 15, Polarity at 16, ID at 17 to 20. The name
                // payloads start at offset 21.
                payload.Payload[index++] = _Output.Polarity;
                BitConverter.GetBytes(_Output.ID).CopyTo(payload.Payload, index);
                index += 4;
                // After the two names, Mute, GainMin, GainMax, ModelID, MicLineSwitch and
                // ChannelDeliveryID follow in that order. SetPayloadData reads the same order with
                // the same 16-byte steps.
                PayloadToByteArray(localChannelNamePayload).CopyTo(payload.Payload, index);
                index += localChannelNamePayload.Header.PayloadLength;
                PayloadToByteArray(localChannelSecondaryNamePayload).CopyTo(payload.Payload, index);
                index += localChannelSecondaryNamePayload.Header.PayloadLength;
                payload.Payload[index++] = _Output.Mute;
                BitConverter.GetBytes((float)_Output.GainMin).CopyTo(payload.Payload, index);
                index += 16;
                BitConverter.GetBytes((float)_Output.GainMax).CopyTo(payload.Payload, index);
                index += 16;
                BitConverter.GetBytes(_Output.ModelID).CopyTo(payload.Payload, index);
                index += 4;
                payload.Payload[index++] = _Output.MicLineSwitch;
                BitConverter.GetBytes(_Output.ChannelDeliveryID).CopyTo(payload.Payload, index);
                index += 4;

                // Child payloads follow in the fixed order filter 0 to 3, compressor, delay,
                // equalizer, limiter, location. The reader relies on this order because it has no
                // field tags.
                PayloadToByteArray(FilterPayload1).CopyTo(payload.Payload, index);
                index += FilterPayload1.Header.PayloadLength;
                PayloadToByteArray(FilterPayload2).CopyTo(payload.Payload, index);
                index += FilterPayload2.Header.PayloadLength;
                PayloadToByteArray(FilterPayload3).CopyTo(payload.Payload, index);
                index += FilterPayload3.Header.PayloadLength;
                PayloadToByteArray(FilterPayload4).CopyTo(payload.Payload, index);
                index += FilterPayload4.Header.PayloadLength;

                PayloadToByteArray(CompressorPayload).CopyTo(payload.Payload, index);
                index += CompressorPayload.Header.PayloadLength;

                PayloadToByteArray(DelayPayload).CopyTo(payload.Payload, index);
                index += DelayPayload.Header.PayloadLength;

                PayloadToByteArray(GraphicEqualizerPayload).CopyTo(payload.Payload, index);
                index += GraphicEqualizerPayload.Header.PayloadLength;

                PayloadToByteArray(LimiterPayload).CopyTo(payload.Payload, index);
                index += LimiterPayload.Header.PayloadLength;

                PayloadToByteArray(LocationIDPayload).CopyTo(payload.Payload, index);
                index += LocationIDPayload.Header.PayloadLength;

                // The header's length is set only after the whole body is built.
                CalculatePayloadLength(ref payload);

            }
            catch
            {
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Sets the data in this object to the data in SPayload payload
        /// </summary>
        /// <param name="payload">SPayload to gather values from</param>
        /// <param name="isCopy"></param>
        /// <param name="sendNotifications"></param>
        /// <returns>Bool true if successful</returns>        
        public virtual bool SetPayloadData(SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;
            // Only type 1005 is decoded; any other type returns false and leaves the object
            // unchanged.
            if (payload.Header.PayloadType == 1005)
            {
                try
                {
                    // With notifications off, the setters below stay silent, and a single "Output"
                    // event is raised at the end instead.
                    if (!sendNotifications)
                    {
                        _SendNotification = false;
                    }

                    uint index = 0;
                    // The float is widened to decimal and goes through the Gain setter, so it is
                    // clamped and validated. 0.5f becomes 0.5 and is stored; 0.3f is off the grid
                    // and is ignored.
                    this.Gain = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;
                    this.Polarity = payload.Payload[index++];
                    // On a copy the ID is kept, but the read position still moves past its 4 bytes
                    // so later fields stay aligned.
                    if (!isCopy)
                    {
                        this.ID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    }

                    index += 4;
                    // ByteArrayToPayload reads the nested name payload at index and moves index
                    // past it, whether or not the name is applied.
                    SPayload localChannelNamePayload = ByteArrayToPayload(payload.Payload, ref index);
                    if (!isCopy)
                    {
                        // The name bytes are decoded as UTF-8 and then go through the ChannelName
                        // setter, which ignores names longer than 64 characters.
                        this.ChannelName = Encoding.UTF8.GetString(localChannelNamePayload.Payload);
                    }

                    SPayload localChannelSecondaryNamePayload = ByteArrayToPayload(payload.Payload, ref index);
                    if (!isCopy)
                    {
                        this.ChannelSecondaryName = Encoding.UTF8.GetString(localChannelSecondaryNamePayload.Payload);
                    }

                    this.Mute = payload.Payload[index++];
                    this.GainMin = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;
                    this.GainMax = (decimal)BitConverter.ToSingle(payload.Payload, (int)index);
                    index += 16;
                    if (!isCopy)
                    {
                        this.ModelID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    }

                    index += 4;
                    this.MicLineSwitch = payload.Payload[index++];
                    if (!isCopy)
                    {
                        this.ChannelDeliveryID = BitConverter.ToUInt32(payload.Payload, (int)index);
                    }

                    index += 4;
                    // Each child is decoded with the same isCopy and notification flags, so a copy
                    // load keeps the children's identities too.
                    SPayload FilterPayload1 = ByteArrayToPayload(payload.Payload, ref index);
                    this.Filter[0].SetPayloadData(FilterPayload1, isCopy, sendNotifications);
                    SPayload FilterPayload2 = ByteArrayToPayload(payload.Payload, ref index);
                    this.Filter[1].SetPayloadData(FilterPayload2, isCopy, sendNotifications);
                    SPayload FilterPayload3 = ByteArrayToPayload(payload.Payload, ref index);
                    this.Filter[2].SetPayloadData(FilterPayload3, isCopy, sendNotifications);
                    SPayload FilterPayload4 = ByteArrayToPayload(payload.Payload, ref index);
                    this.Filter[3].SetPayloadData(FilterPayload4, isCopy, sendNotifications);

                    SPayload compressorPayload = ByteArrayToPayload(payload.Payload, ref index);
                    this.Compressor.SetPayloadData(compressorPayload, isCopy, sendNotifications);

                    SPayload delayPayload = ByteArrayToPayload(payload.Payload, ref index);
                    this.Delay.SetPayloadData(delayPayload, isCopy, sendNotifications);

                    SPayload graphicEqualizerPayload = ByteArrayToPayload(payload.Payload, ref index);
                    this.GraphicEqualizer.SetPayloadData(graphicEqualizerPayload, isCopy, sendNotifications);

                    SPayload limiterPayload = ByteArrayToPayload(payload.Payload, ref index);
                    this.Limiter.SetPayloadData(limiterPayload, isCopy, sendNotifications);

                    SPayload locationIDPayload = ByteArrayToPayload(payload.Payload, ref index);
                    // On a copy the location payload is read and skipped, so the output keeps its
                    // own address.
                    if (!isCopy)
                    {
                        this.LocationID.SetPayloadData(locationIDPayload, isCopy, sendNotifications);
                    }

                    // Notifications come back on and one "Output" event is raised, which
                    // COutput_PropertyChanged answers by sending every command-backed property at
                    // once.
                    if (!sendNotifications)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("Output");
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

        /// <summary>
        /// Alias used by the stack-addressing interface; it forwards to SetLocationNodes.
        /// </summary>
        public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
        /// <summary>
        /// Method to set location nodes
        /// </summary>
        /// <param name="nodes">Array of location nodes to set to</param>
        /// <param name="addNode">bool to add or change</param>         
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            // With addNode, the output's address becomes the parent's nodes plus one node of its
            // own. Example: parent [A, B] gives [A, B, {ObjectID = ID, Type = Output}]. ID must
            // therefore be set before this call.
            if (addNode)
            {
                CIDNode node = new CIDNode();
                node.ObjectID = this.ID;
                node.Type = (uint)Constants.EDataType.Output;
                // A new array one element longer is built, so the caller's array is not changed.
                CIDNode[] locationids = new CIDNode[nodes.Length + 1];

                for (int i = 0; i < nodes.Length; i++)
                {
                    locationids[i] = nodes[i];
                }

                locationids[locationids.Length - 1] = node;
                // After the node list is replaced, the location is serialised once to learn its
                // size, and that size is stored as TotalSize.
                this.LocationID.VersionNumber = 1;
                this.LocationID.IDNode = locationids;
                C1Packet.SPayload payload;
				this.LocationID.GetPayloadData(out payload);
				this.LocationID.TotalSize = payload.Header.PayloadLength;
            }

            // The children are given the output's own node list as their parent, even when addNode
            // is false and the list was not rebuilt.
            foreach (CFilter Filter in _Filter)
            {
                Filter.SetLocationNodes(this.LocationID.IDNode);                
            }

            _Compressor.SetLocationNodes(this.LocationID.IDNode);

            _Delay.SetLocationNodes(this.LocationID.IDNode);

            _GraphicEqualizer.SetLocationNodes(this.LocationID.IDNode);

            _Limiter.SetLocationNodes(this.LocationID.IDNode);
        }

        /// <summary>Gives the output its room address below the configuration's nodes.</summary>
        public void SetRoomLocationNodes(CIDNode[] nodes, bool addNode = true) { if (addNode) { RoomLocationID = RoomObjectTree.RoomAddress(nodes, Constants.EDataType.Output, ID); } }

        /// <summary>Lookups by room, stack or plain address all resolve through GetLocalObject.</summary>
        public object GetRoomObject(CLocationID locationid) { return GetLocalObject(locationid); }
        /// <summary>
        /// Room, stack and plain lookups all resolve through GetLocalObject, which also checks the
        /// room address first.
        /// </summary>
        public object GetStackObject(CLocationID locationid) { return GetLocalObject(locationid); }
        public object GetObject(CLocationID locationid) { return GetLocalObject(locationid); }
        /// <summary>
        /// Gets the object based on the location id
        /// </summary>
        /// <param name="locationid">The location id</param>
        /// <returns>Object that is associated with location id</returns>
        public virtual object GetLocalObject(CLocationID locationid)
        {
            // Result stays null when the address belongs neither to this output nor to any of its
            // children.
            object result = null;
            // Its room address names this output too.
            if (RoomLocationID.IDNode.Length > 0 && RoomLocationID.IDNodeEquals(locationid.IDNode)) { return this; }
            // Stack path: this output's nodes must be a prefix of the requested nodes. Example:
            // LocationID [A, B, O]. [A, B, O] returns this, [A, B, O, F] is searched in the
            // children, and [A, B] or [A, X, O] returns null.
            CLocationID current = this.LocationID;

            // A request shorter than this output's address cannot name it or anything below it.
            if (current.IDNode.Length <= locationid.IDNode.Length)
            {
                bool isMatch = true;
                // Node-by-node comparison over the length of this output's address; the first
                // mismatch ends the search.
                for (UInt16 i = 0; i < current.IDNode.Length; i++)
                {
                    if (!(current.IDNode[i].Equals(locationid.IDNode[i])))
                    {
                        isMatch = false;
                        break;
                    }
                }

                if (isMatch)
                {
                    // Extra nodes past the prefix name a child, so the search goes on in the
                    // filters and processors in a fixed order.
                    if (locationid.IDNode.Length > current.IDNode.Length)
                    {
                        result = GetLocalObjectFromChild(locationid);
                    }
                    else
                    {
                        result = this;
                    }
                }
            }


            return result;
        }

        /// <summary>
        /// Sets the object at the location id to the values in obj
        /// </summary>
        /// <param name="locationid">The location id</param>
        /// <param name="obj">Object that is to be copied</param>
        /// <returns>Bool true if successful</returns>
        public virtual bool SetLocalObject(CLocationID locationid, object obj)
        {
            // Returns false unless the address matches and the object was applied.
            bool result = false;
            // Its room address names this output too.
            if (RoomLocationID.IDNode.Length > 0 && RoomLocationID.IDNodeEquals(locationid.IDNode)) { locationid = LocationID; }

            // After a room-address match, locationid is this output's own LocationID, so the
            // prefix check below treats it as a request for this output.
            CLocationID current = this.LocationID;

            if (current.IDNode.Length <= locationid.IDNode.Length)
            {
                bool isMatch = true;
                for (UInt16 i = 0; i < current.IDNode.Length; i++)
                {
                    if (!(current.IDNode[i].Equals(locationid.IDNode[i])))
                    {
                        isMatch = false;
                        break;
                    }
                }

                if (isMatch)
                {
                    if (locationid.IDNode.Length > current.IDNode.Length)
                    {
                        result = SetLocalObjectToChild(locationid, obj);
                    }
                    else
                    {
                        // Only a COutput can be applied at this level, and it is copied through
                        // SetValues, identity fields included; any other type returns false.
                        if (obj is COutput)
                        {
                            this.SetValues((COutput)obj);
                            result = true;
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Get the property of the this object 
        /// </summary>
        /// <param name="locationid">The location id to retrieve from</param>
        /// <param name="propertyid">The property id to retrieve get</param>
        /// <returns>object returns the property of this object</returns>
        public virtual object GetValue(CLocationID locationid, uint propertyid)
        {
            object result = null;
            // The dynamic type lets the call below reach GetValue on whichever child type the
            // address resolved to.
            dynamic returnobject = GetLocalObject(locationid);
            if (returnobject != null)
            {
                // A match at this output's level reads this output's properties by numeric ID; an
                // unknown ID returns null.
                if (returnobject is COutput)
                {
                    // The cases use the same numbers as the static *_PropertyID properties, for
                    // example 2 for Gain and 198 for GainMin.
                    switch (propertyid)
                    {
                        case 2:
                            result = this.Gain;
                            break;
                        case 95:
                            result = this.Polarity;
                            break;
                        case 154:
                            result = this.ID;
                            break;
                        // The name is also read under 0, the Name ID of the other objects.
                        case 0:
                        case 195:
                            result = this.ChannelName;
                            break;
                        case 196:
                            result = this.ChannelSecondaryName;
                            break;
                        case 197:
                            result = this.Mute;
                            break;
                        case 198:
                            result = this.GainMin;
                            break;
                        case 199:
                            result = this.GainMax;
                            break;
                        case 232:
                            result = this.ModelID;
                            break;
                        case 65936:
                            result = this.MicLineSwitch;
                            break;
                        case 66136:
                            result = this.ChannelDeliveryID;
                            break;
                        case 66310: // the output reference tag (ReferenceUsedPropertyID)
                            result = this.ReferenceUsed;
                            break;
                    }
                }
                else
                {
                    // For a child address the child answers with its own GetValue, using the same
                    // address and property ID.
                    result = returnobject.GetValue(locationid, propertyid);
                }
            }


            return result;

        }

        /// <summary>
        /// The room variants forward to SetValue and GetValue; room addresses are recognised inside
        /// GetLocalObject.
        /// </summary>
        public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
        public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
        /// <summary>
        /// Writes one property by numeric ID at this output or at a child, depending on the
        /// address.
        /// </summary>
        public virtual bool SetValue(CLocationID locationid, uint propertyid, object value)
        {
            bool success = false;
            // Returns false when the address matches neither this output nor a child.
            dynamic returnobject = GetLocalObject(locationid);
            if (returnobject != null)
            {
                if (returnobject is COutput)
                {
                    // The value is converted with the Convert class and then goes through the
                    // property setter, so clamping and validation still apply. A value that cannot
                    // be converted throws.
                    switch (propertyid)
                    {
                        case 2:
                            this.Gain = Convert.ToDecimal(value);
                            break;
                        case 95:
                            this.Polarity = Convert.ToByte(value);
                            break;
                        case 154:
                            this.ID = Convert.ToUInt32(value);
                            break;
                        // The name is also set under 0, the Name ID of the other objects, through Name, which raises "Name".
                        case 0: this.Name = Convert.ToString(value); break;
                        case 195:
                            this.ChannelName = Convert.ToString(value);
                            break;
                        case 196:
                            this.ChannelSecondaryName = Convert.ToString(value);
                            break;
                        case 197:
                            this.Mute = Convert.ToByte(value);
                            break;
                        case 198:
                            this.GainMin = Convert.ToDecimal(value);
                            break;
                        case 199:
                            this.GainMax = Convert.ToDecimal(value);
                            break;
                        case 232:
                            this.ModelID = Convert.ToUInt32(value);
                            break;
                        case 65936:
                            this.MicLineSwitch = Convert.ToByte(value);
                            break;
                        case 66136:
                            this.ChannelDeliveryID = Convert.ToUInt32(value);
                            break;
                        case 66310: // the output reference tag (ReferenceUsedPropertyID)
                            this.ReferenceUsed = Convert.ToBoolean(value);
                            break;
                    }

                    // At this level the result is true for every property ID, including unknown
                    // ones and values the setter rejected.
                    success = true;
                }
                else
                {

                    // A child address forwards the call and returns the child's own result.
                    success = returnobject.SetValue(locationid, propertyid, value);
                }
            }

            return success;
        }
        #endregion
        #region Xml Serialization Methods
        /// <summary>
        /// Save xml method
        /// </summary>
        /// <param name="rootNode">XML Node that includes all data fields</param>
        /// <param name="name">name of the containing tag</param>
        /// <param name="index">order of tag</param>
        /// <returns>bool if success</returns>        
        public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
        {
            bool success = true;
            try
            {
                // Element name: "Output" by default, or the name with "_Output" appended, for
                // example "Main_Output" for name "Main".
                XElement node = new XElement(name == "" ? "Output" : name + "_Output");
                node.SetAttributeValue("XmlArrayIndex", index);
                // Stored values are written as attributes, including ReferenceUsed, which the
                // binary payload does not carry.
                node.SetAttributeValue("Gain", this._Output.Gain);
                node.SetAttributeValue("Polarity", this._Output.Polarity);
                node.SetAttributeValue("ID", this._Output.ID);
                node.SetAttributeValue("ChannelName", this._Output.ChannelName);
                node.SetAttributeValue("ChannelSecondaryName", this._Output.ChannelSecondaryName);
                node.SetAttributeValue("Mute", this._Output.Mute);
                node.SetAttributeValue("ReferenceUsed", this.ReferenceUsed);
                node.SetAttributeValue("GainMin", this._Output.GainMin);
                node.SetAttributeValue("GainMax", this._Output.GainMax);
                node.SetAttributeValue("ModelID", this._Output.ModelID);
                node.SetAttributeValue("MicLineSwitch", this._Output.MicLineSwitch);
                node.SetAttributeValue("ChannelDeliveryID", this._Output.ChannelDeliveryID);

                // Unknown attributes from the last FromXml are written back unchanged.
                foreach (XAttribute attribute in this._UnknownAttributes)
                {
                    node.SetAttributeValue(attribute.Name, attribute.Value);
                }

                // Children are written in a fixed order, and the filters carry their index. If any
                // child fails, false is returned before the element is added to rootNode.
                success = Filter[0].ToXml(ref node, "Filter", 0);
                if (!success) { return success; }
                success = Filter[1].ToXml(ref node, "Filter", 1);
                if (!success) { return success; }
                success = Filter[2].ToXml(ref node, "Filter", 2);
                if (!success) { return success; }
                success = Filter[3].ToXml(ref node, "Filter", 3);
                if (!success) { return success; }
                success = Compressor.ToXml(ref node, "Compressor");
                if (!success) { return success; }
                success = Delay.ToXml(ref node, "Delay");
                if (!success) { return success; }
                success = GraphicEqualizer.ToXml(ref node, "GraphicEqualizer");
                if (!success) { return success; }
                success = Limiter.ToXml(ref node, "Limiter");
                if (!success) { return success; }
                success = LocationID.ToXml(ref node, "LocationID");
                if (!success) { return success; }
                // RoomLocationID is written under the name "RoomLocationID", and FromXml reads it
                // back from the "RoomLocationID_LocationID" element.
                success = RoomLocationID.ToXml(ref node, "RoomLocationID");
                if (!success) { return success; }
                // Unknown child elements are appended after the known ones, so they come back
                // after a round trip.
                foreach (XElement element in this._UnknownNodes)
                {
                    node.Add(element);
                }

                // rootNode receives the element only once every child has been written.
                rootNode.Add(node);
            }
            catch
            {
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Load xml method
        /// </summary>
        /// <param name="rootNode">XML Node that includes all data fields</param>
        /// <param name="name">Name of the containing tag</param>
        /// <param name="isCopy">Set to false if ids need to be loaded</param>
        /// <param name="sendNotifications">If true will call OnPropertyChanged once all sub properties are set</param>
        /// <returns>bool if success</returns>        
        public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            bool success = true;
            uint xmlArrayIndex = 0;

            // The unknown lists are cleared first, so what is stored reflects only this element.
            this._UnknownAttributes.Clear();
            this._UnknownNodes.Clear();

            // With notifications off, the setters stay silent, and a single "Output" event is
            // raised at the end.
            if (!sendNotifications)
            {
                _SendNotification = false;
            }

            // Attributes may come in any order; each known name goes through its property setter,
            // and anything else is kept for ToXml.
            foreach (XAttribute attribute in rootNode.Attributes())
            {
                switch (attribute.Name.LocalName)
                {
                    case "Gain":
                        // Decimal attributes are parsed with en-US culture, so "." is the decimal
                        // separator whatever the machine's culture.
                        this.Gain = Convert.ToDecimal(attribute.Value, new CultureInfo("en-US"));
                        break;
                    case "Polarity":
                        this.Polarity = Convert.ToByte(attribute.Value);
                        break;
                    case "ID":
                        // On a copy the identity attributes (ID, names, ModelID,
                        // ChannelDeliveryID) are skipped, and the settings still load.
                        if (isCopy) { break; }
                        this.ID = Convert.ToUInt32(attribute.Value);
                        break;
                    case "ChannelName":
                        if (isCopy) { break; }
                        this.ChannelName = Convert.ToString(attribute.Value);
                        break;
                    case "ChannelSecondaryName":
                        if (isCopy) { break; }
                        this.ChannelSecondaryName = Convert.ToString(attribute.Value);
                        break;
                    case "Mute":
                        this.Mute = Convert.ToByte(attribute.Value);
                        break;
                    case "ReferenceUsed":
                        this.ReferenceUsed = Convert.ToBoolean(attribute.Value);
                        break;
                    case "GainMin":
                        this.GainMin = Convert.ToDecimal(attribute.Value, new CultureInfo("en-US"));
                        break;
                    case "GainMax":
                        this.GainMax = Convert.ToDecimal(attribute.Value, new CultureInfo("en-US"));
                        break;
                    case "ModelID":
                        if (isCopy) { break; }
                        this.ModelID = Convert.ToUInt32(attribute.Value);
                        break;
                    case "MicLineSwitch":
                        this.MicLineSwitch = Convert.ToByte(attribute.Value);
                        break;
                    case "ChannelDeliveryID":
                        if (isCopy) { break; }
                        this.ChannelDeliveryID = Convert.ToUInt32(attribute.Value);
                        break;
                    // The element's own index attribute is read but only held here; the filter
                    // elements below overwrite the same variable.
                    case "XmlArrayIndex":
                        xmlArrayIndex = Convert.ToUInt32(attribute.Value);
                        break;
                    // Unrecognised attributes, such as from a newer file, are kept rather than
                    // rejected.
                    default:
                        _UnknownAttributes.Add(attribute);
                        break;
                }
            }

            

            // The loop casts every child node to XElement, so the element is expected to hold only
            // elements and no text or comments.
            foreach (XElement node in rootNode.Nodes())
            {
                switch (node.Name.LocalName)
                {
                    case "Filter":
                    case "Filter_Filter":
                        // Each filter element must carry an XmlArrayIndex of 0 to 3. A missing
                        // attribute or a larger index throws, and FromXml has no try block to
                        // catch it.
                        xmlArrayIndex = Convert.ToUInt32(node.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                        // Children are loaded with isCopy false and notifications on, whatever
                        // flags the caller passed.
                        success = this.Filter[xmlArrayIndex].FromXml(node, string.Empty, false, true);
                        if (success) { break; } else { return success; }
                    case "Compressor":
                    case "Compressor_Compressor":
                        success = this.Compressor.FromXml(node, string.Empty, false, true);
                        if (success) { break; } else { return success; }
                    case "Delay":
                    case "Delay_Delay":
                        success = this.Delay.FromXml(node, string.Empty, false, true);
                        if (success) { break; } else { return success; }
                    case "GraphicEqualizer":
                    case "GraphicEqualizer_GraphicEqualizer":
                        success = this.GraphicEqualizer.FromXml(node, string.Empty, false, true);
                        if (success) { break; } else { return success; }
                    case "Limiter":
                    case "Limiter_Limiter":
                        success = this.Limiter.FromXml(node, string.Empty, false, true);
                        if (success) { break; } else { return success; }
                    case "LocationID":
                    case "LocationID_LocationID":
                        success = this.LocationID.FromXml(node, string.Empty, false, true);
                        if (success) { break; } else { return success; }
                    // Only the prefixed name is recognised for the room location, matching ToXml's
                    // "RoomLocationID" element name.
                    case "RoomLocationID_LocationID":
                        success = this.RoomLocationID.FromXml(node, string.Empty, false, true);
                        if (success) { break; } else { return success; }
                    default:
                        _UnknownNodes.Add(node);
                        break;
                }
            }
            
            // Notifications come back on with one "Output" event. An early return after a failed
            // child skips this step.
            if (!sendNotifications)
            {
                _SendNotification = true;
                OnPropertyChanged("Output");
            }

            return success;
        }

        /// <summary>
        /// Clears extra nodes (if file is saved from a newer version)
        /// </summary>
        public virtual void ClearExtraNodes()
        {
            // Stored unknown XML is dropped here and in every child, so the next ToXml writes only
            // the known fields.
            _UnknownNodes.Clear();
            _UnknownAttributes.Clear();

            Filter[0].ClearExtraNodes();
            Filter[1].ClearExtraNodes();
            Filter[2].ClearExtraNodes();
            Filter[3].ClearExtraNodes();

            Compressor.ClearExtraNodes();

            Delay.ClearExtraNodes();

            GraphicEqualizer.ClearExtraNodes();

            Limiter.ClearExtraNodes();

            LocationID.ClearExtraNodes();

        }
        #endregion
        #region Notifications
        /// <summary>
        /// Sends notifications if objects property is set by code
        /// </summary> 
        public virtual void SetSendNotification(bool send = true)
        {
            // Sets the gate on this output and on every child, so a whole subtree can be silenced
            // or enabled at once; RoomLocationID is not included.
            this._SendNotification = send;
            for (int i = 0; i < _Filter.Length; i++)
            {
                _Filter[i].SetSendNotification(send);
            }

            _Compressor.SetSendNotification(send);

            _Delay.SetSendNotification(send);

            _GraphicEqualizer.SetSendNotification(send);

            _Limiter.SetSendNotification(send);

            _LocationID.SetSendNotification(send);

        }
        #endregion
        #region Validation Methods
        /// <summary>
        /// Checks validity of Gain
        /// </summary> 
        protected bool IsValidGain(decimal gain)
        {
            // Gain is checked in thousandths after Convert.ToInt64 rounds. Example: 0.5 becomes
            // 500, which lies in -65000 to 20000 and gives 500 % 500 = 0, so it is valid. 0.25
            // becomes 250, which leaves 250, so it is invalid.
            bool success = true;
            // Because of the rounding, differences finer than a thousandth disappear before the
            // checks. For example, 0.5004 is checked as 500 and passes.
            if (Convert.ToInt64(gain * 1000) < Convert.ToInt64(Gain_Min * 1000) || Convert.ToInt64(gain * 1000) > Convert.ToInt64(Gain_Max * 1000))
            {
                success = false;
            }
            else if (Convert.ToInt64(gain * 1000) % Convert.ToInt64(Gain_Increment * 1000) != 0 && gain != Gain_Max)
            {
                // Off-grid values fail unless they equal the maximum. 20000 % 500 is 0, so for
                // these bounds the maximum is on the grid anyway.
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Checks validity of Polarity
        /// </summary> 
        protected bool IsValidPolarity(byte polarity)
        {
            bool success = true;
            // With step 1 the remainder is always 0, so only the range of 0 to 2 decides.
            if (polarity < Polarity_Min || polarity > Polarity_Max)
            {
                success = false;
            }
            else if (polarity % Polarity_Increment != 0 && polarity != Polarity_Max)
            {
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Checks validity of ID
        /// </summary> 
        protected bool IsValidID(uint id)
        {
            bool success = true;
            // With the full uint range and step 1, every ID passes.
            if (id < ID_Min || id > ID_Max)
            {
                success = false;
            }
            else if (id % ID_Increment != 0 && id != ID_Max)
            {
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Checks validity of ChannelName
        /// </summary> 
        protected bool IsValidChannelName(string channelname)
        {
            bool success = true;
            // Null fails, and so does more than 64 characters; an empty string passes because the
            // minimum length is 0.
            if ((channelname == null) || (channelname.Length < ChannelName_Min) || (channelname.Length > ChannelName_Max))
            {
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Checks validity of ChannelSecondaryName
        /// </summary> 
        protected bool IsValidChannelSecondaryName(string channelsecondaryname)
        {
            bool success = true;
            if ((channelsecondaryname == null) || (channelsecondaryname.Length < ChannelSecondaryName_Min) || (channelsecondaryname.Length > ChannelSecondaryName_Max))
            {
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Checks validity of Mute
        /// </summary> 
        protected bool IsValidMute(byte mute)
        {
            bool success = true;
            // Only the range of 0 to 2 matters, because the step is 1.
            if (mute < Mute_Min || mute > Mute_Max)
            {
                success = false;
            }
            else if (mute % Mute_Increment != 0 && mute != Mute_Max)
            {
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Checks validity of GainMin
        /// </summary> 
        protected bool IsValidGainMin(decimal gainmin)
        {
            bool success = true;
            // Same thousandths rule as IsValidGain. Example: -64.5 becomes -64500, which is a
            // multiple of 500 and passes; -64.3 becomes -64300, which leaves -300 and fails.
            if (Convert.ToInt64(gainmin * 1000) < Convert.ToInt64(GainMin_Min * 1000) || Convert.ToInt64(gainmin * 1000) > Convert.ToInt64(GainMin_Max * 1000))
            {
                success = false;
            }
            else if (Convert.ToInt64(gainmin * 1000) % Convert.ToInt64(GainMin_Increment * 1000) != 0 && gainmin != GainMin_Max)
            {
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Checks validity of GainMax
        /// </summary> 
        protected bool IsValidGainMax(decimal gainmax)
        {
            bool success = true;
            // Same thousandths rule as IsValidGain. Example: 10.5 becomes 10500 and passes; 10.2
            // becomes 10200 and fails.
            if (Convert.ToInt64(gainmax * 1000) < Convert.ToInt64(GainMax_Min * 1000) || Convert.ToInt64(gainmax * 1000) > Convert.ToInt64(GainMax_Max * 1000))
            {
                success = false;
            }
            else if (Convert.ToInt64(gainmax * 1000) % Convert.ToInt64(GainMax_Increment * 1000) != 0 && gainmax != GainMax_Max)
            {
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Checks validity of ModelID
        /// </summary> 
        protected bool IsValidModelID(uint modelid)
        {
            bool success = true;
            // Anything from 0 to 4,000,000,000 passes, because the step is 1.
            if (modelid < ModelID_Min || modelid > ModelID_Max)
            {
                success = false;
            }
            else if (modelid % ModelID_Increment != 0 && modelid != ModelID_Max)
            {
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Checks validity of MicLineSwitch
        /// </summary> 
        protected bool IsValidMicLineSwitch(byte miclineswitch)
        {
            bool success = true;
            // Only the range of 0 to 2 decides, because the step is 1.
            if (miclineswitch < MicLineSwitch_Min || miclineswitch > MicLineSwitch_Max)
            {
                success = false;
            }
            else if (miclineswitch % MicLineSwitch_Increment != 0 && miclineswitch != MicLineSwitch_Max)
            {
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Checks validity of ChannelDeliveryID
        /// </summary> 
        protected bool IsValidChannelDeliveryID(uint channeldeliveryid)
        {
            bool success = true;
            // Anything from 0 to 4,000,000,000 passes, because the step is 1.
            if (channeldeliveryid < ChannelDeliveryID_Min || channeldeliveryid > ChannelDeliveryID_Max)
            {
                success = false;
            }
            else if (channeldeliveryid % ChannelDeliveryID_Increment != 0 && channeldeliveryid != ChannelDeliveryID_Max)
            {
                success = false;
            }

            return success;
        }
        
        /// <summary>
        /// Used to check values of array or subobject
        /// </summary>
        /// <param name="other">Other object to check with</param>        
        /// <returns>Bool true if other objects are equal to this object</returns>
        public bool FilterEquals(CFilter[] other)
        {
            bool success = true;
            // Arrays of different length are unequal at once, before any element is compared.
            if (_Filter.Length != other.Length)
            {
                return false;
            }

            // Elements are compared pairwise with each filter's Equals, and the loop stops at the
            // first difference.
            for (int i = 0; i < other.Length; i++)
            {
                success = _Filter[i].Equals(other[i]);
                if (!success)
                {
                    break;
                }
            }

            return success;
        }

        /// <summary>
        /// Used to check values of array or subobject
        /// </summary>
        /// <param name="other">Other object to check with</param>        
        /// <returns>Bool true if other objects are equal to this object</returns>
        public bool CompressorEquals(CCompressor other)
        {
            // Delegates to the compressor's own Equals; the other *Equals helpers below do the
            // same for their child.
            return _Compressor.Equals(other);

        }

        /// <summary>
        /// Used to check values of array or subobject
        /// </summary>
        /// <param name="other">Other object to check with</param>        
        /// <returns>Bool true if other objects are equal to this object</returns>
        public bool DelayEquals(CDelay other)
        {
            return _Delay.Equals(other);

        }

        /// <summary>
        /// Used to check values of array or subobject
        /// </summary>
        /// <param name="other">Other object to check with</param>        
        /// <returns>Bool true if other objects are equal to this object</returns>
        public bool GraphicEqualizerEquals(CGraphicEqualizer other)
        {
            return _GraphicEqualizer.Equals(other);

        }

        /// <summary>
        /// Used to check values of array or subobject
        /// </summary>
        /// <param name="other">Other object to check with</param>        
        /// <returns>Bool true if other objects are equal to this object</returns>
        public bool LimiterEquals(CLimiter other)
        {
            return _Limiter.Equals(other);

        }

        /// <summary>
        /// Used to check values of array or subobject
        /// </summary>
        /// <param name="other">Other object to check with</param>        
        /// <returns>Bool true if other objects are equal to this object</returns>
        public bool LocationIDEquals(CLocationID other)
        {
            return _LocationID.Equals(other);

        }
        #endregion
        #region Protected Methods
        /// <summary>
        /// Gets the local object based on location, checks child objects
        /// </summary>
        /// <param name="locationid">locationid to get object at</param>
        /// <returns>Object that has location id</returns>
        protected virtual object GetLocalObjectFromChild(CLocationID locationid)
        {

            // The first null check always passes; it keeps the same pattern as the checks that
            // follow.
            object returnobject = null;

            if (returnobject == null)
            {
              // Search order is filters 0 to 3, then compressor, delay, equalizer and limiter, and
              // the first non-null result wins. LocationID is not searched.
              for(int i = 0; i < _Filter.Length; i++)
              {
                returnobject = _Filter[i].GetLocalObject(locationid);
                if(returnobject != null) { break; }
              }
            }

            if (returnobject == null)
            {
                returnobject = _Compressor.GetLocalObject(locationid);
            }

            if (returnobject == null)
            {
                returnobject = _Delay.GetLocalObject(locationid);
            }

            if (returnobject == null)
            {
                returnobject = _GraphicEqualizer.GetLocalObject(locationid);
            }

            if (returnobject == null)
            {
                returnobject = _Limiter.GetLocalObject(locationid);
            }

            return returnobject;
        }

        /// <summary>
        /// Sets the local object based on location, checks child objects
        /// </summary>
        /// <param name="locationid">locationid to get object at</param>
        /// <param name="obj">object to copy from</param>
        /// <returns>Bool true if successful</returns>
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, object obj)
        {

            // Tries the children in the same order as GetLocalObjectFromChild and stops at the
            // first one that accepts the object.
            bool success = false;
            if (!success)
            {
               for(int i = 0; i < _Filter.Length; i++)
               {
                success = _Filter[i].SetLocalObject(locationid, obj);
                if(success) { break; }
               }
            }

            if (!success)
            {
                success = _Compressor.SetLocalObject(locationid, obj);
            }

            if (!success)
            {
                success = _Delay.SetLocalObject(locationid, obj);
            }

            if (!success)
            {
                success = _GraphicEqualizer.SetLocalObject(locationid, obj);
            }

            if (!success)
            {
                success = _Limiter.SetLocalObject(locationid, obj);
            }

            return success;

        }
        #endregion
        #region INotify Implementation
        /// <summary>
        /// PropertyChangedEvent
        /// </summary>
        public virtual event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// OnPropertyChanged
        /// </summary>
        protected virtual void OnPropertyChanged(string name)
        {
            // Nothing is raised while nobody subscribes or while notifications are switched off,
            // so changes made during bulk loads produce no events.
            if ((this.PropertyChanged != null) && (_SendNotification))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
        #region ToString
        public override string ToString()
        {
            // Example: ChannelName "Out 1" with nodes {3, 10} and {7, 12} gives "Out 1 ( 3|10 7|12
            // )". An empty name falls back to the default type name.
            string description = ChannelName;
            if (description == string.Empty)
            {
                description = base.ToString();
            }
            else 
            {
                description += " ( ";
                // Each node adds "ObjectID|Type " so the text shows the full stack address.
                for(int i = 0; i < LocationID.IDNode.Length; i++)
                {
                    description += $"{LocationID.IDNode[i].ObjectID}|{LocationID.IDNode[i].Type} ";
                }
                description += ")";
            }
            return description;
        }
        #endregion
        #region HAV_IDE Implementation

        #region Constructors
        /// <summary>
        /// Constructor for XElement
        /// </summary>
        /// <param name="outputElement">XElement containing the data</param>        
        public COutput(XElement outputElement) 
        :this()
        {
            // The element is turned into an object by SerializeHelper using its ObjectType
            // attribute, then cast to COutput and copied in. Any other type makes the cast throw.
            this.SetValues((COutput)SerializeHelper.XElementToChannelHelper(outputElement, (string)outputElement.Attribute("ObjectType")));
            ExtInitializer();
        }
        #endregion
        /// <summary>
        /// Wiring shared by the non-default constructors. It must run after the values are loaded,
        /// because the meters capture LocationID and Filters captures the current filter instances.
        /// </summary>
        void ExtInitializer()
        {

            // Filters must exist before AllowSendingCommands and GroupName are set below, because
            // those setters iterate it.
            Filters = new ObservableCollection<CFilter>();
            for(int i = 0; i < Filter.Length; i++)
            {
                Filters.Add(Filter[i]);
            }
            // From here on, the output's own property changes feed COutput_PropertyChanged, which
            // may turn them into commands.
            PropertyChanged += new PropertyChangedEventHandler(COutput_PropertyChanged);
            // Sending starts enabled, and the setter passes this down to every child.
            AllowSendingCommands = true;
            GroupName = string.Empty;
            // Each meter is bound to the current LocationID and to MeterManager, which is null
            // until a CommandConsumer is set.
            _preGainMeter = new CMeter(this.LocationID, (EMeterType)(byte)EMeterType.PreGain, MeterManager);
            // -99 is the starting level before any real reading arrives through SetMeter.
            _preGainMeter.Level = -99;
            _preGainMeter.PropertyChanged += new PropertyChangedEventHandler(PreGainMeter_PropertyChanged);
            _postGainMeter = new CMeter(this.LocationID, (EMeterType)(byte)EMeterType.PostGain, MeterManager);
            _postGainMeter.Level = -99;
            _postGainMeter.PropertyChanged += new PropertyChangedEventHandler(PostGainMeter_PropertyChanged);
            _postProcessMeter = new CMeter(this.LocationID, (EMeterType)(byte)EMeterType.PostProcess, MeterManager);
            _postProcessMeter.Level = -99;
            _postProcessMeter.PropertyChanged += new PropertyChangedEventHandler(PostProcessMeter_PropertyChanged);
            // Presence starts at 0, and its changes are relayed as "AudioPresenceValue".
            _audioPresence = new CAudioPresence(this.LocationID, MeterManager);
            _audioPresence.PresenceValue = 0;
            _audioPresence.PropertyChanged += new PropertyChangedEventHandler(AudioPresence_PropertyChanged);
        }

        void AudioPresence_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
          // Only PresenceValue changes are relayed, renamed so that subscribers to the output can
          // tell them apart.
          if(e.PropertyName == "PresenceValue")
          {
            OnPropertyChanged("AudioPresenceValue");
          }

        }

        void PostProcessMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
          // The meter handlers relay "Level" under a name per meter: "PostProcessMeterLevel",
          // "PostGainMeterLevel" or "PreGainMeterLevel".
          if(e.PropertyName == "Level")
          {
            OnPropertyChanged("PostProcessMeterLevel");
          }

        }

        void PostGainMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
          if(e.PropertyName == "Level")
          {
            OnPropertyChanged("PostGainMeterLevel");
          }

        }

        void PreGainMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
          if(e.PropertyName == "Level")
          {
            OnPropertyChanged("PreGainMeterLevel");
          }

        }

        void COutput_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Commands go out only when sending is allowed, the edit mode is MacroRecord or
            // Runtime, and a CommandConsumer is set.
            if(AllowSendingCommands)
            {
              if(EditMode == EEditMode.MacroRecord || EditMode == EEditMode.Runtime)
              {
                if (CommandConsumer != null)
                {
                  // Send out IRCommands based on what property was changed
                  COutput other = sender as COutput;
                  // The sender is expected to be this output; any other sender type sends nothing.
                  if (other != null)
                  {
                      // Only Gain, GainMin, GainMax, Mute, MicLineSwitch, Polarity and
                      // ChannelDeliveryID produce commands; names, ID, ModelID and ReferenceUsed
                      // do not.
                      switch (e.PropertyName)
                      {
                        case "Gain":
                        {
                            // Each command carries the group, the output's LocationID, the numeric
                            // property ID, a data type (Decimal for gains, UInt_8 for byte
                            // settings, UInt_32 for the delivery ID) and the current value.
                            var command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, other.LocationID, Gain_PropertyID, Constants.EDataType.Decimal, other.Gain);
                            this.CommandConsumer.SendCommand(command);
                            break;
                        }
                        case "GainMin":
                        {
                            var command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, other.LocationID, GainMin_PropertyID, Constants.EDataType.Decimal, other.GainMin);
                            this.CommandConsumer.SendCommand(command);
                            break;
                        }
                        case "GainMax":
                        {
                            var command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, other.LocationID, GainMax_PropertyID, Constants.EDataType.Decimal, other.GainMax);
                            this.CommandConsumer.SendCommand(command);
                            break;
                        }
                        case "Mute":
                        {
                            var command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, other.LocationID, Mute_PropertyID, Constants.EDataType.UInt_8, other.Mute);
                            this.CommandConsumer.SendCommand(command);
                            break;
                        }
                        case "MicLineSwitch":
                        {
                            var command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, other.LocationID, MicLineSwitch_PropertyID, Constants.EDataType.UInt_8, other.MicLineSwitch);
                            this.CommandConsumer.SendCommand(command);
                            break;
                        }
                        case "Polarity":
                        {
                            var command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, other.LocationID, Polarity_PropertyID, Constants.EDataType.UInt_8, other.Polarity);
                            this.CommandConsumer.SendCommand(command);
                            break;
                        }
                        case "ChannelDeliveryID":
                        {
                            var command = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, other.LocationID, ChannelDeliveryID_PropertyID, Constants.EDataType.UInt_32, other.ChannelDeliveryID);
                            this.CommandConsumer.SendCommand(command);
                            break;
                        }
                        // "Output" is the single event raised after bulk loads, so all seven
                        // command-backed properties are sent in a fixed order.
                        case "Output":
                        {
                            var commandGain = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, other.LocationID, Gain_PropertyID, Constants.EDataType.Decimal, other.Gain);
                            this.CommandConsumer.SendCommand(commandGain);
                            var commandGainMin = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, other.LocationID, GainMin_PropertyID, Constants.EDataType.Decimal, other.GainMin);
                            this.CommandConsumer.SendCommand(commandGainMin);
                            var commandGainMax = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, other.LocationID, GainMax_PropertyID, Constants.EDataType.Decimal, other.GainMax);
                            this.CommandConsumer.SendCommand(commandGainMax);
                            var commandMute = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, other.LocationID, Mute_PropertyID, Constants.EDataType.UInt_8, other.Mute);
                            this.CommandConsumer.SendCommand(commandMute);
                            var commandMicLineSwitch = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, other.LocationID, MicLineSwitch_PropertyID, Constants.EDataType.UInt_8, other.MicLineSwitch);
                            this.CommandConsumer.SendCommand(commandMicLineSwitch);
                            var commandPolarity = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, other.LocationID, Polarity_PropertyID, Constants.EDataType.UInt_8, other.Polarity);
                            this.CommandConsumer.SendCommand(commandPolarity);
                            var commandChannelDeliveryID = ExtPacketHelpers.PropertyToIRCommand(this.GroupID, this.GroupName, other.LocationID, ChannelDeliveryID_PropertyID, Constants.EDataType.UInt_32, other.ChannelDeliveryID);
                            this.CommandConsumer.SendCommand(commandChannelDeliveryID);
                            break;
                        }
                      }
                  }
                }
              }
            }
        }

        #region IRRoomRObj

        public SPayload Payload
        {
            // Builds a fresh payload on every read; the success flag of GetPayloadData is not
            // reported.
            get
            {
                C1Packet.SPayload payload;
                this.GetPayloadData(out payload);
                return payload;
            }
            set
            {
                // Applying a payload here loads identity fields too (isCopy false) and raises a
                // notification per property.
                this.SetPayloadData(value, false);
            }
        }

        #endregion // IRRoomRObj
        #region IRChannel

        public CMeter PreGainMeter
        {
            get { return _preGainMeter; }
        }

        public CMeter PostGainMeter
        {
            get { return _postGainMeter; }
        }

        public CMeter PostProcessMeter
        {
            get { return _postProcessMeter; }
        }

        public bool MetersEnable 
        {
            set 
            {
                
                // The meters passed on are fresh objects that carry only the location and meter
                // type of the output's three meters.
                CMeter[] meters = new CMeter[3];
                meters[0] = new CMeter(){LocationID = this.PreGainMeter.LocationID, MeterType = this.PreGainMeter.MeterType};
                meters[1] = new CMeter(){LocationID = this.PostGainMeter.LocationID, MeterType = this.PostGainMeter.MeterType};
                meters[2] = new CMeter(){LocationID = this.PostProcessMeter.LocationID, MeterType = this.PostProcessMeter.MeterType};
                
                // MeterManager is null while no CommandConsumer is set, so this setter needs a
                // consumer with a meter manager.
                if (value == true)
                {
                    MeterManager.AddMeters(meters);
                }
                else 
                {
                    MeterManager.RemoveMeters(meters);
                }
            } 
        }

        public CAudioPresence AudioPresence 
        {
            get
            {
                return _audioPresence;
            }
        }

        public IMeterManagerExt MeterManager 
        {
            get
            {
                // The meter manager belongs to the command consumer, so meters can be added or
                // removed only after CommandConsumer is set.
                if (CommandConsumer != null)
                {
                    return CommandConsumer.MeterMgr;
                }
                return null;
            }
        }
        /// <summary>
        /// Filled once in ExtInitializer from the filter array; the cascading setters below iterate
        /// it.
        /// </summary>
        [DisplayName("Filters")]
        public ObservableCollection<CFilter> Filters{get; private set;}

        #endregion // IRChannel 
        #region IRRoutableChannel

        public ERoutableType RoutableType
        {
            get { return ERoutableType.Output; }
        }

        public EEditMode EditMode 
        {
            get
            {
                return _editMode;
            }
            set
            {
                // The mode is stored and passed to every child; COutput_PropertyChanged reads it
                // to decide whether commands go out.
                _editMode = value;

                Compressor.EditMode = _editMode;
                // Iterating Filters throws on an object built with only the parameterless
                // constructor, because Filters is assigned in ExtInitializer.
                foreach (CFilter i in Filters)
                {
                  i.EditMode = _editMode;
                } 
                Delay.EditMode = _editMode;
                GraphicEqualizer.EditMode = _editMode;
                Limiter.EditMode = _editMode;
            } 
        }

        public bool CanEditRuntime 
        {
            get
            {
                 return _canEditRuntime;
            } 
            set
            {
                 // Stored and passed down to the compressor, every filter, the delay, the
                 // equalizer and the limiter.
                 _canEditRuntime = value;

                 Compressor.CanEditRuntime = _canEditRuntime;
                 foreach (CFilter i in Filters)
                 {
                   i.CanEditRuntime = _canEditRuntime;
                 }
                 Delay.CanEditRuntime = _canEditRuntime;
                 GraphicEqualizer.CanEditRuntime = _canEditRuntime;
                 Limiter.CanEditRuntime = _canEditRuntime;
            }
        }

        public bool AllowSendingCommands 
        {
            get
            {
                return _allowSendingCommands;
            }  
            set
            {
                // Gates COutput_PropertyChanged here and is copied to every child so they follow
                // the same rule.
                _allowSendingCommands = value;

                Compressor.AllowSendingCommands = _allowSendingCommands;
                foreach (CFilter i in Filters)
                {
                  i.AllowSendingCommands = _allowSendingCommands;
                } 
                Delay.AllowSendingCommands = _allowSendingCommands;
                GraphicEqualizer.AllowSendingCommands = _allowSendingCommands;
                Limiter.AllowSendingCommands = _allowSendingCommands;
            }
        }

        public string GroupName 
        {
            get
            {
                return _groupName;
            }  
            set
            {
                // Carried into every command this output builds, and copied to every child for
                // theirs.
                _groupName = value;
 
                Compressor.GroupName = _groupName;
                foreach (CFilter i in Filters)
                {
                  i.GroupName = _groupName;
                }                 
                Delay.GroupName = _groupName;
                GraphicEqualizer.GroupName = _groupName;
                Limiter.GroupName = _groupName;
            }
        }

        public uint GroupID 
        {
            get
            {
                return _groupID;
            }
            set
            {
                // Goes into every command this output builds, and is copied to every child.
                _groupID = value;

                Compressor.GroupID = _groupID;
                foreach (CFilter i in Filters)
                {
                  i.GroupID = _groupID;
                } 
                Delay.GroupID = _groupID;
                GraphicEqualizer.GroupID = _groupID;
                Limiter.GroupID = _groupID;
            }
        }

		public ICommandConsumer CommandConsumer
		{
			get
			{
				return _commandConsumer;
			}
			set
			{
				// The consumer is passed to every child and, when it is not null, its meter
				// manager goes to the three meters and the presence object.
				_commandConsumer = value;

				Compressor.CommandConsumer = _commandConsumer;
				Delay.CommandConsumer = _commandConsumer;
				GraphicEqualizer.CommandConsumer = _commandConsumer;
				Limiter.CommandConsumer = _commandConsumer;
                foreach (CFilter i in Filters)
                {
                i.CommandConsumer = _commandConsumer;
                }

                // Setting null clears the consumer but leaves the meters' previous meter consumer
                // in place.
                if (_commandConsumer != null)
                {
                    _preGainMeter.MeterConsumer = _commandConsumer.MeterMgr;
                    _postGainMeter.MeterConsumer = _commandConsumer.MeterMgr;
                    _postProcessMeter.MeterConsumer = _commandConsumer.MeterMgr;
                    _audioPresence.MeterConsumer = _commandConsumer.MeterMgr;
                }
			}
		}

        #endregion // IRRoutableChannel
        #region IROutput

        public Constants.EDataType DataType
        {
            get
            {
                // Identifies this object's kind, the same value SetLocationNodes puts in the
                // output's own node.
                return Constants.EDataType.Output;
            }
        }

        private string ClipboardFormatString
        {
            get
            {
                // Combines a fixed prefix, the runtime type name and the location's version
                // number, so version 1 ends in "COutput_v1".
                return "Utah_" + this.GetType().Name + "_v" + this.LocationID.VersionNumber;
            }
        }

        public bool CanPasteFromClipboard()
        {
            return false;
        }

        public void CopyToClipboard()
        {
            C1Packet.SPayload payload;
            this.GetPayloadData(out payload);
        }

        public void DefaultChannel()
        {
            // A fresh output holds the default settings; serialising it gives a payload of those
            // defaults.
            var defaultOutput = new COutput();
            C1Packet.SPayload defaultValues;
            defaultOutput.GetPayloadData(out defaultValues);
            // isCopy true keeps ID, names, ModelID, ChannelDeliveryID and LocationID, so only the
            // settings and child processors are reset, followed by the usual per-property
            // notifications.
            this.SetPayloadData(defaultValues, true);
        }

        public void Dispose()
        {
            // Removing a new delegate for the same method and target undoes the subscriptions made
            // in ExtInitializer; the meters must exist, so ExtInitializer must have run.
            PropertyChanged -= new PropertyChangedEventHandler(COutput_PropertyChanged);
            _preGainMeter.PropertyChanged -= new PropertyChangedEventHandler(PreGainMeter_PropertyChanged);
            _postGainMeter.PropertyChanged -= new PropertyChangedEventHandler(PostGainMeter_PropertyChanged);
            _postProcessMeter.PropertyChanged -= new PropertyChangedEventHandler(PostProcessMeter_PropertyChanged);
            _audioPresence.PropertyChanged -= new PropertyChangedEventHandler(AudioPresence_PropertyChanged);
        }

        public void PasteFromClipboard()
        {
            return;
        }

        public XElement Serialize()
        {
            // A wrapper element names the type so that the XElement constructor can rebuild the
            // object from its ObjectType attribute.
            XElement rootElement = new XElement("RoomRObj", new XAttribute("RmrType", "COutput"), new XAttribute("ObjectType", "RmrProtocol_V9.COutput"));

            // The content is produced by SerializeHelper from the object itself, not by ToXml.
            rootElement.Add(SerializeHelper.ClrObjToXElementHelper(this));

            return rootElement;
        }

        public void SetAudioPresence(CAudioPresence audioPresence)
        {
            // Only the value is copied into the existing presence object, so the handler wired in
            // ExtInitializer can relay the change.
            _audioPresence.PresenceValue = audioPresence.PresenceValue;
        }

        public void SetGatePresence(CGatePresence gatePresence)
        {
        }

        public void SetMeter(CMeter meter)
        {
            // The reading goes to the meter of the matching type; any other meter type is ignored.
            switch(meter.MeterType)
            {
                case EMeterType.PreGain:
                    PreGainMeter.Level = meter.Level;
                    break;
                case EMeterType.PostGain:
                    PostGainMeter.Level = meter.Level;
                    break;
                case EMeterType.PostProcess:
                    PostProcessMeter.Level = meter.Level;
                    break;
            }
        }

		/// <summary>
		/// SetPayloadData Method
        /// Sends notifications
		/// </summary>
		/// <param name="payload">SPayload to gather values from</param>
		/// <param name="isCopy"></param>
		/// <returns>Bool true if successful</returns>        
        public bool SetPayloadData(SPayload payload, bool isCopy)
        {
            // Convenience form with notifications on, so every property raises its own event.
            return this.SetPayloadData(payload, isCopy, true);
        }

        #endregion // IROutput
        #region IRDevice
        public void RefreshChannelDeliveryList()
        {
            // Raises a named event for subscribers; COutput_PropertyChanged has no case for it, so
            // no command is sent.
            OnPropertyChanged("RefreshChannelDeliveryList");
        }
        #endregion // IRDevice
        #endregion
    }
}
