using PelreTix;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;


namespace DmsProtocol_V1
{
    [DisplayName("ProcBlock")]
    [RmrTypeMap(typeof(DmsProtocol_V1.CProcBlock))]
    public class CProcBlock : IRRoomRObj, IRChannel, IRInput, IROutput, INotifyPropertyChanged,
                              IWPropertyChannel, IRRoutableChannel, IRBaseObj, IDisposable, IHaveFilters,
                              IHaveCompressor, IHaveDelay, IHaveFeedbackElimination
    {

        #region Variables

        /// <summary>
        /// Structure representing Royal object
        /// </summary>
        /// <remarks>
        /// Has all variables with no additional implementation
        /// so that structure can be trasnfered over network
        /// </remarks>
        [StructLayout(LayoutKind.Sequential, Pack = 1, CharSet = CharSet.Auto)]
        struct SProcBlock
        {
            /// <summary>
            /// Gain 
            /// </summary>
            public decimal Gain;

            /// <summary>
            /// ID 
            /// </summary>
            public uint ID;

            /// <summary>
            /// ChannelName 
            /// </summary>
            public string ChannelName;

            /// <summary>
            /// ChannelSecondaryName 
            /// </summary>
            public string ChannelSecondaryName;

            /// <summary>
            /// Mute 
            /// </summary>
            public byte Mute;

            /// <summary>
            /// GainMin 
            /// </summary>
            public decimal GainMin;

            /// <summary>
            /// GainMax 
            /// </summary>
            public decimal GainMax;

            /// <summary>
            /// ModelID 
            /// </summary>
            public uint ModelID;

        }
        
        /// <summary>
        /// ProcBlock
        /// </summary>
        /// <remarks>
        /// Holds the values of the object. 
        /// </remarks>
        private SProcBlock _ProcBlock;

        /// <summary>
        /// AllowSendingCommands
        /// </summary>
        /// <remarks>
        /// AllowSendingCommands
        /// </remarks>
        bool _allowSendingCommands;

        /// <summary>
        /// Object GroupName
        /// </summary>
        /// <remarks>
        /// GroupName
        /// </remarks>
        string _groupName;

        /// <summary>
        /// Object GroupID
        /// </summary>
        /// <remarks>
        /// GroupID
        /// </remarks>
        uint _groupID;

        /// <summary>
        /// EditMode
        /// </summary>
        /// <remarks>
        /// Currently set edit mode
        /// </remarks>
        EEditMode _editMode;

        /// <summary>
        /// CanEditRuntime
        /// </summary>
        bool _canEditRuntime;

        /// <summary>
        /// CommandConsumer
        /// </summary>
        ICommandConsumer _commandConsumer;

        /// <summary>
        /// Filters
        /// </summary>
        /// <remarks>
        /// Filters
        /// </remarks>
        private CFilter[] _Filter = new CFilter[15];

        /// <summary>
        /// CompressorObject
        /// </summary>
        /// <remarks>
        /// CompressorObject
        /// </remarks>
        private CCompressor _CompressorObject = new CCompressor();

        /// <summary>
        /// FeedbackElimination
        /// </summary>
        /// <remarks>
        /// FeedbackElimination
        /// </remarks>
        private CFeedbackElimination _FeedbackElimination = new CFeedbackElimination();

        /// <summary>
        /// DelayObject
        /// </summary>
        /// <remarks>
        /// DelayObject
        /// </remarks>
        private CDelay _DelayObject = new CDelay();

        /// <summary>
        /// LocationID
        /// </summary>
        /// <remarks>
        /// Location ID of the object
        /// </remarks>
        private CLocationID _LocationID = new CLocationID();

        /// <summary>
        /// Unknown nodes read will be stored here.
        /// </summary>
        /// <remarks>
        /// Unknown nodes read will be stored here.
        /// </remarks>
        protected List<XElement> _UnknownNodes = new List<XElement>();

        /// <summary>
        /// Unknown attributes read will be stored here.
        /// </summary>
        /// <remarks>
        /// Unknown attributes read will be stored here.
        /// </remarks>
        protected List<XAttribute> _UnknownAttributes = new List<XAttribute>();

        /// <summary>
        /// Indicates if property change notifications are sent.
        /// </summary>
        protected bool _SendNotification = true;

        #endregion

        #region Constructors

        public CProcBlock()
        {
            // Starts both names empty rather than null so that the first comparisons and the name
            // validation do not meet a null.
            _ProcBlock.ChannelName = string.Empty;
            _ProcBlock.ChannelSecondaryName = string.Empty;
            // All 15 slots are filled before SetDefaultValues, which also sets each filter's ID to
            // its index.
            _Filter[0] = new CFilter();
            _Filter[1] = new CFilter();
            _Filter[2] = new CFilter();
            _Filter[3] = new CFilter();
            _Filter[4] = new CFilter();
            _Filter[5] = new CFilter();
            _Filter[6] = new CFilter();
            _Filter[7] = new CFilter();
            _Filter[8] = new CFilter();
            _Filter[9] = new CFilter();
            _Filter[10] = new CFilter();
            _Filter[11] = new CFilter();
            _Filter[12] = new CFilter();
            _Filter[13] = new CFilter();
            _Filter[14] = new CFilter();

            SetDefaultValues();
        }

        /// <summary>
        /// Defualt Constructor
        /// </summary>
        /// <returns>New CProcBlock.</returns>
        public CProcBlock(CProcBlock procblock): this()
        {
            // Values are copied after this() has built the defaults, so every child is replaced by
            // a new copy from the source object.
            SetValues(procblock);
            ExtInitializer();
        }

        /// <summary>
        /// Constructor from payload
        /// </summary>
        /// <returns>New CProcBlock.</returns>
        public CProcBlock(C1Packet.SPayload payload): this()
        {
            SetPayloadData(payload);
            ExtInitializer();
        }

        /// <summary>
        /// Constructor from Bytes
        /// </summary>
        /// <returns>New CProcBlock.</returns>
        public CProcBlock(byte[] data) : this()
        {
            uint startIndex = 0;

            // Reads one nested payload starting at byte 0. Any bytes after that payload are
            // ignored.
            C1Packet.SPayload tObjectPayload = C1Packet.ByteArrayToPayload(data, ref startIndex);

            SetPayloadData(tObjectPayload);
            ExtInitializer();
        }

        /// <summary>
        /// Destructor
        /// </summary>
        /// <returns>N/A.</returns>
        ~CProcBlock()
        {
        }

        #endregion

        #region Properties




        /// <summary>
        /// Gain
        /// </summary>
        /// <remarks>
        /// Will control the volume level of the audio within the object. 
        /// </remarks>
        [DisplayName("Gain")]
        public decimal Gain
        {
            get
            {
                return (_ProcBlock.Gain);
            }
            // Clamps into -65..20 first, then stores the value only if it is on a 0.5 step.
            // Example: 25 becomes 20 and is stored; 1.25 is in range, but 1250 % 500 = 250, so it
            // is dropped and the old gain stays. The notice below is raised even when nothing
            // changed, so listeners may resend the current value.
            set
            {
                // An equal value skips validation but still falls through to the notice.
                if (value != _ProcBlock.Gain)
                {
                    decimal Gainvalue = value;

                    // Max value check
                    if (Gainvalue > CProcBlock.Gain_Max)
                    {
                        Gainvalue = CProcBlock.Gain_Max;
                    }

                    // Min value check
                    if (Gainvalue < CProcBlock.Gain_Min)
                    {
                        Gainvalue = CProcBlock.Gain_Min;
                    }

                    // Clamping makes the range check always pass here, so only the 0.5 step check
                    // can reject the value.
                    if (IsValidGain(Gainvalue) == true)
                    {
                        _ProcBlock.Gain = Gainvalue;
                    }
                }
                // Call notification
                if (_SendNotification == true)
                {
                    OnPropertyChanged("Gain");
                }
            }
        }

        /// <summary>The object's index among its siblings, which is its ID.</summary>
        public uint ObjectIndex { get { return ID; } set { ID = value; } }
        /// <summary>
        /// ID
        /// </summary>
        /// <remarks>
        /// ID is a value that will uniquely identify an object.
        /// </remarks>
        public uint ID
        {
            get
            {
                return (_ProcBlock.ID);
            }
            set
            {
                if (value != _ProcBlock.ID)
                {
                    uint IDvalue = value;

                    // Max value check
                    if (IDvalue > CProcBlock.ID_Max)
                    {
                        IDvalue = CProcBlock.ID_Max;
                    }

                    // Min value check
                    if (IDvalue < CProcBlock.ID_Min)
                    {
                        IDvalue = CProcBlock.ID_Min;
                    }

                    if (IsValidID(IDvalue) == true)
                    {
                        _ProcBlock.ID = IDvalue;
                    }
                }
                // Call notification
                if (_SendNotification == true)
                {
                    OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// ChannelName
        /// </summary>
        /// <remarks>
        /// Channel name property with max len 64
        /// </remarks>
        /// <summary>The channel's name as callers read it (IChannel.Name); it is the ChannelName.</summary>
        public string Name { get { return ChannelName; } set { ChannelName = value; OnPropertyChanged("Name"); } }

        public string ChannelName
        {
            get
            {
                return (_ProcBlock.ChannelName);
            }
            set
            {
                // Names are not clamped. A null name or one longer than 64 characters is ignored,
                // and the old name stays. A name of exactly 64 characters is accepted.
                if (value != _ProcBlock.ChannelName)
                {
                    string ChannelNamevalue = value;

                    if (IsValidChannelName(ChannelNamevalue) == true)
                    {
                        _ProcBlock.ChannelName = ChannelNamevalue;
                    }
                }
                // Call notification
                if (_SendNotification == true)
                {
                    OnPropertyChanged("ChannelName");
                }
            }
        }

        /// <summary>
        /// ChannelSecondaryName
        /// </summary>
        /// <remarks>
        /// Secondary name of a channel
        /// </remarks>
        public string ChannelSecondaryName
        {
            get
            {
                return (_ProcBlock.ChannelSecondaryName);
            }
            set
            {
                if (value != _ProcBlock.ChannelSecondaryName)
                {
                    string ChannelSecondaryNamevalue = value;

                    if (IsValidChannelSecondaryName(ChannelSecondaryNamevalue) == true)
                    {
                        _ProcBlock.ChannelSecondaryName = ChannelSecondaryNamevalue;
                    }
                }
                // Call notification
                if (_SendNotification == true)
                {
                    OnPropertyChanged("ChannelSecondaryName");
                }
            }
        }

        /// <summary>
        /// Mute
        /// </summary>
        /// <remarks>
        /// 0 = off and 1 = on
        /// </remarks>
        [DisplayName("Mute")]
        [DisplayType(typeof(EOnOff))]
        [CommonResources.UtahCmdLang(CommonResources.UtahCmdLangControl.Toggleable)]
        public byte Mute
        {
            get
            {
                return (_ProcBlock.Mute);
            }
            // Clamps into 0..Mute_Max. With a step of 1, every value in range passes validation,
            // so any byte from 0 to Mute_Max is stored.
            set
            {
                if (value != _ProcBlock.Mute)
                {
                    byte Mutevalue = value;

                    // Max value check
                    if (Mutevalue > CProcBlock.Mute_Max)
                    {
                        Mutevalue = CProcBlock.Mute_Max;
                    }

                    // Min value check
                    if (Mutevalue < CProcBlock.Mute_Min)
                    {
                        Mutevalue = CProcBlock.Mute_Min;
                    }

                    if (IsValidMute(Mutevalue) == true)
                    {
                        _ProcBlock.Mute = Mutevalue;
                    }
                }
                // Call notification
                if (_SendNotification == true)
                {
                    OnPropertyChanged("Mute");
                }
            }
        }

        /// <summary>
        /// GainMin
        /// </summary>
        /// <remarks>
        /// User specified minimum gain
        /// </remarks>
        [DisplayName("GainMin")]
        public decimal GainMin
        {
            get
            {
                return (_ProcBlock.GainMin);
            }
            // GainMin and GainMax are checked only against -65..20 and 0.5 steps. Nothing here
            // keeps GainMin at or below GainMax, or Gain between them.
            set
            {
                if (value != _ProcBlock.GainMin)
                {
                    decimal GainMinvalue = value;

                    // Max value check
                    if (GainMinvalue > CProcBlock.GainMin_Max)
                    {
                        GainMinvalue = CProcBlock.GainMin_Max;
                    }

                    // Min value check
                    if (GainMinvalue < CProcBlock.GainMin_Min)
                    {
                        GainMinvalue = CProcBlock.GainMin_Min;
                    }

                    if (IsValidGainMin(GainMinvalue) == true)
                    {
                        _ProcBlock.GainMin = GainMinvalue;
                    }
                }
                // Call notification
                if (_SendNotification == true)
                {
                    OnPropertyChanged("GainMin");
                }
            }
        }

        /// <summary>
        /// GainMax
        /// </summary>
        /// <remarks>
        /// User specified max gain
        /// </remarks>
        [DisplayName("GainMax")]        
        public decimal GainMax
        {
            get
            {
                return (_ProcBlock.GainMax);
            }
            set
            {
                if (value != _ProcBlock.GainMax)
                {
                    decimal GainMaxvalue = value;

                    // Max value check
                    if (GainMaxvalue > CProcBlock.GainMax_Max)
                    {
                        GainMaxvalue = CProcBlock.GainMax_Max;
                    }

                    // Min value check
                    if (GainMaxvalue < CProcBlock.GainMax_Min)
                    {
                        GainMaxvalue = CProcBlock.GainMax_Min;
                    }

                    if (IsValidGainMax(GainMaxvalue) == true)
                    {
                        _ProcBlock.GainMax = GainMaxvalue;
                    }
                }
                // Call notification
                if (_SendNotification == true)
                {
                    OnPropertyChanged("GainMax");
                }
            }
        }

        /// <summary>
        /// ModelID
        /// </summary>
        /// <remarks>
        /// ID of the parent object (logical component for example)
        /// </remarks>
        public uint ModelID
        {
            get
            {
                return (_ProcBlock.ModelID);
            }
            // ModelID is clamped to at most 4000000000, which is below uint.MaxValue. A larger
            // value, such as 4294967295, is stored as 4000000000.
            set
            {
                if (value != _ProcBlock.ModelID)
                {
                    uint ModelIDvalue = value;

                    // Max value check
                    if (ModelIDvalue > CProcBlock.ModelID_Max)
                    {
                        ModelIDvalue = CProcBlock.ModelID_Max;
                    }

                    // Min value check
                    if (ModelIDvalue < CProcBlock.ModelID_Min)
                    {
                        ModelIDvalue = CProcBlock.ModelID_Min;
                    }

                    if (IsValidModelID(ModelIDvalue) == true)
                    {
                        _ProcBlock.ModelID = ModelIDvalue;
                    }
                }
                // Call notification
                if (_SendNotification == true)
                {
                    OnPropertyChanged("ModelID");
                }
            }
        }

        /// <summary>
        /// Filter
        /// </summary>
        /// <remarks>
        /// Filter
        /// </remarks>
        public CFilter[] Filter
        {
            get
            {
                return (_Filter);
            }
            // Copies the incoming elements into a new array of the same length (15). A longer
            // array makes CopyTo throw; a shorter one leaves the remaining slots null. Filters is
            // not refreshed.
            set
            {               
                _Filter = new CFilter[_Filter.Length];
                value.CopyTo(_Filter, 0);
            }
        }

        /// <summary>
        /// GetFilter
        /// </summary>
        /// <remarks>
        /// Gets the item based on the index passed
        /// </remarks>
        public CFilter GetFilter(uint index)
        {
            CFilter obj = null;
            
            // Check Limits
            if (index >= 0 && index < 15)
            {
                obj = _Filter[(int)index];
            }
            
            return (obj);
        }
        
        /// <summary>
        /// SetFilter
        /// </summary>
        /// <remarks>
        /// Sets the item based on the index passed
        /// </remarks>
        public bool SetFilter(uint index, CFilter filter)
        {
            bool status = false;
            
            // Check Limits
            if (index >= 0 && index < 15)
            {
                _Filter[(int)index] = filter;
                status = true;
            }
            
            return (status);
        }

        /// <summary>
        /// CompressorObject
        /// </summary>
        /// <remarks>
        /// CompressorObject
        /// </remarks>
        public CCompressor CompressorObject
        {
            get
            {
                return (_CompressorObject);
            }
            set
            {
                _CompressorObject = value;
            }
        }

        /// <summary>
        /// FeedbackElimination
        /// </summary>
        /// <remarks>
        /// FeedbackElimination
        /// </remarks>
        public CFeedbackElimination FeedbackElimination
        {
            get
            {
                return (_FeedbackElimination);
            }
            set
            {
                _FeedbackElimination = value;
            }
        }

        /// <summary>
        /// DelayObject
        /// </summary>
        /// <remarks>
        /// DelayObject
        /// </remarks>
        public CDelay DelayObject
        {
            get
            {
                return (_DelayObject);
            }
            set
            {
                _DelayObject = value;
            }
        }

        private CLocationID _RoomLocationID = new CLocationID();
        /// <summary>
        /// The block's address in the configuration it is placed in (below the configuration's
        /// room address), apart from its LocationID, its address on its unit. The stack address is the LocationID.
        /// </summary>
        public CLocationID RoomLocationID { get { return _RoomLocationID; } set { _RoomLocationID = value ?? new CLocationID(); } }
        public CLocationID StackLocationID { get { return LocationID; } set { LocationID = value; } }
        /// <summary>
        /// LocationID
        /// </summary>
        /// <remarks>
        /// Location ID of the object
        /// </remarks>
        public CLocationID LocationID
        {
            get
            {
                return (_LocationID);
            }
            set
            {
                _LocationID = value;
            }
        }

        /// <summary>
        /// Gain_Max
        /// </summary>
        /// <remarks>
        /// Maximum value for Gain
        /// </remarks>
        public static decimal Gain_Max
        {
            get
            {
                return (20.000M);
            }
        }

        /// <summary>
        /// Gain_Min
        /// </summary>
        /// <remarks>
        /// Minimum value for Gain
        /// </remarks>
        public static decimal Gain_Min
        {
            get
            {
                return (-65.000M);
            }
        }

        /// <summary>
        /// Gain_Default
        /// </summary>
        /// <remarks>
        /// Default value for Gain
        /// </remarks>
        public static decimal Gain_Default
        {
            get
            {
                return (0.000M);
            }
        }

        /// <summary>
        /// Gain_Increment
        /// </summary>
        /// <remarks>
        /// Increment value for Gain
        /// </remarks>
        public static decimal Gain_Increment
        {
            get
            {
                return (0.500M);
            }
        }

        /// <summary>
        /// Gain_Precision
        /// </summary>
        /// <remarks>
        /// Precision value for Gain
        /// </remarks>
        public static byte Gain_Precision
        {
            get
            {
                return (2);
            }
        }

        /// <summary>
        /// Gain_ReadOnly
        /// </summary>
        /// <remarks>
        /// ReadOnly value for Gain
        /// </remarks>
        public static bool Gain_ReadOnly
        {
            get
            {
                return (false);
            }
        }

        /// <summary>
        /// Gain_ArrayCount
        /// </summary>
        /// <remarks>
        /// Array count value for Gain
        /// </remarks>
        public static uint Gain_ArrayCount
        {
            get
            {
                return (0);
            }
        }
        
        /// <summary>
        /// Gain_Description
        /// </summary>
        /// <remarks>
        /// Description Data
        /// </remarks>
        public static string Gain_Description
        {   
            get
            {   
                return("Gain will control the volume level of the audio within the object.");
            }
        }
                
        /// <summary>
        /// Gain_PropertyID
        /// </summary>
        /// <remarks>
        /// Variable property Id value
        /// </remarks>
        public static uint Gain_PropertyID
        {
            get
            {
                return (2);
            }
        }

        /// <summary>
        /// ID_Max
        /// </summary>
        /// <remarks>
        /// Maximum value for ID
        /// </remarks>
        public static uint ID_Max
        {
            get
            {
                return (4294967295);
            }
        }

        /// <summary>
        /// ID_Min
        /// </summary>
        /// <remarks>
        /// Minimum value for ID
        /// </remarks>
        public static uint ID_Min
        {
            get
            {
                return (0);
            }
        }

        /// <summary>
        /// ID_Default
        /// </summary>
        /// <remarks>
        /// Default value for ID
        /// </remarks>
        public static uint ID_Default
        {
            get
            {
                return (0);
            }
        }

        /// <summary>
        /// ID_Increment
        /// </summary>
        /// <remarks>
        /// Increment value for ID
        /// </remarks>
        public static uint ID_Increment
        {
            get
            {
                return (1);
            }
        }

        /// <summary>
        /// ID_Precision
        /// </summary>
        /// <remarks>
        /// Precision value for ID
        /// </remarks>
        public static byte ID_Precision
        {
            get
            {
                return (1);
            }
        }

        /// <summary>
        /// ID_ReadOnly
        /// </summary>
        /// <remarks>
        /// ReadOnly value for ID
        /// </remarks>
        public static bool ID_ReadOnly
        {
            get
            {
                return (false);
            }
        }

        /// <summary>
        /// ID_ArrayCount
        /// </summary>
        /// <remarks>
        /// Array count value for ID
        /// </remarks>
        public static uint ID_ArrayCount
        {
            get
            {
                return (0);
            }
        }
        
        /// <summary>
        /// ID_Description
        /// </summary>
        /// <remarks>
        /// Description Data
        /// </remarks>
        public static string ID_Description
        {   
            get
            {   
                return("ID is a value that will uniquely identify an object.");
            }
        }
                
        /// <summary>
        /// ID_PropertyID
        /// </summary>
        /// <remarks>
        /// Variable property Id value
        /// </remarks>
        public static uint ID_PropertyID
        {
            get
            {
                return (154);
            }
        }

        // Individual property declaration for Channel Name

        /// <summary>
        /// ChannelName_Max
        /// </summary>
        /// <remarks>
        /// Maximum value for ChannelName
        /// </remarks>
        public static uint ChannelName_Max
        {
            get
            {
                return (64);
            }
        }

        /// <summary>
        /// ChannelName_Min
        /// </summary>
        /// <remarks>
        /// Minimum value for ChannelName
        /// </remarks>
        public static uint ChannelName_Min
        {
            get
            {
                return (0);
            }
        }

        /// <summary>
        /// ChannelName_Default
        /// </summary>
        /// <remarks>
        /// Default value for ChannelName
        /// </remarks>
        public static string ChannelName_Default
        {
            get
            {
                return ("0");
            }
        }

        /// <summary>
        /// ChannelName_Increment
        /// </summary>
        /// <remarks>
        /// Increment value for ChannelName
        /// </remarks>
        public static uint ChannelName_Increment
        {
            get
            {
                return (0);
            }
        }

        /// <summary>
        /// ChannelName_Precision
        /// </summary>
        /// <remarks>
        /// Precision value for ChannelName
        /// </remarks>
        public static byte ChannelName_Precision
        {
            get
            {
                return (1);
            }
        }

        /// <summary>
        /// ChannelName_ReadOnly
        /// </summary>
        /// <remarks>
        /// ReadOnly value for ChannelName
        /// </remarks>
        public static bool ChannelName_ReadOnly
        {
            get
            {
                return (false);
            }
        }

        /// <summary>
        /// ChannelName_ArrayCount
        /// </summary>
        /// <remarks>
        /// Array count value for ChannelName
        /// </remarks>
        public static uint ChannelName_ArrayCount
        {
            get
            {
                return (0);
            }
        }
        
        /// <summary>
        /// ChannelName_Description
        /// </summary>
        /// <remarks>
        /// Description Data
        /// </remarks>
        public static string ChannelName_Description
        {   
            get
            {   
                return("Channel name property with max len 64");
            }
        }
                
        /// <summary>
        /// ChannelName_PropertyID
        /// </summary>
        /// <remarks>
        /// Variable property Id value
        /// </remarks>
        public static uint ChannelName_PropertyID
        {
            get
            {
                return (195);
            }
        }

        /// <summary>
        /// ChannelSecondaryName_Max
        /// </summary>
        /// <remarks>
        /// Maximum value for ChannelSecondaryName
        /// </remarks>
        public static uint ChannelSecondaryName_Max
        {
            get
            {
                return (64);
            }
        }

        /// <summary>
        /// ChannelSecondaryName_Min
        /// </summary>
        /// <remarks>
        /// Minimum value for ChannelSecondaryName
        /// </remarks>
        public static uint ChannelSecondaryName_Min
        {
            get
            {
                return (0);
            }
        }

        /// <summary>
        /// ChannelSecondaryName_Default
        /// </summary>
        /// <remarks>
        /// Default value for ChannelSecondaryName
        /// </remarks>
        public static string ChannelSecondaryName_Default
        {
            get
            {
                return ("0");
            }
        }

        /// <summary>
        /// ChannelSecondaryName_Increment
        /// </summary>
        /// <remarks>
        /// Increment value for ChannelSecondaryName
        /// </remarks>
        public static uint ChannelSecondaryName_Increment
        {
            get
            {
                return (0);
            }
        }

        /// <summary>
        /// ChannelSecondaryName_Precision
        /// </summary>
        /// <remarks>
        /// Precision value for ChannelSecondaryName
        /// </remarks>
        public static byte ChannelSecondaryName_Precision
        {
            get
            {
                return (1);
            }
        }

        /// <summary>
        /// ChannelSecondaryName_ReadOnly
        /// </summary>
        /// <remarks>
        /// ReadOnly value for ChannelSecondaryName
        /// </remarks>
        public static bool ChannelSecondaryName_ReadOnly
        {
            get
            {
                return (false);
            }
        }

        /// <summary>
        /// ChannelSecondaryName_ArrayCount
        /// </summary>
        /// <remarks>
        /// Array count value for ChannelSecondaryName
        /// </remarks>
        public static uint ChannelSecondaryName_ArrayCount
        {
            get
            {
                return (0);
            }
        }
        
        /// <summary>
        /// ChannelSecondaryName_Description
        /// </summary>
        /// <remarks>
        /// Description Data
        /// </remarks>
        public static string ChannelSecondaryName_Description
        {   
            get
            {   
                return("Secondary name of a channel");
            }
        }
                
        /// <summary>
        /// ChannelSecondaryName_PropertyID
        /// </summary>
        /// <remarks>
        /// Variable property Id value
        /// </remarks>
        public static uint ChannelSecondaryName_PropertyID
        {
            get
            {
                return (196);
            }
        }

        /// <summary>
        /// Mute_Max
        /// </summary>
        /// <remarks>
        /// Maximum value for Mute
        /// </remarks>
        public static byte Mute_Max
        {
            get
            {
                return (2);
            }
        }

        /// <summary>
        /// Mute_Min
        /// </summary>
        /// <remarks>
        /// Minimum value for Mute
        /// </remarks>
        public static byte Mute_Min
        {
            get
            {
                return (0);
            }
        }

        /// <summary>
        /// Mute_Default
        /// </summary>
        /// <remarks>
        /// Default value for Mute
        /// </remarks>
        public static byte Mute_Default
        {
            get
            {
                return (0);
            }
        }

        /// <summary>
        /// Mute_Increment
        /// </summary>
        /// <remarks>
        /// Increment value for Mute
        /// </remarks>
        public static byte Mute_Increment
        {
            get
            {
                return (1);
            }
        }

        /// <summary>
        /// Mute_Precision
        /// </summary>
        /// <remarks>
        /// Precision value for Mute
        /// </remarks>
        public static byte Mute_Precision
        {
            get
            {
                return (1);
            }
        }

        /// <summary>
        /// Mute_ReadOnly
        /// </summary>
        /// <remarks>
        /// ReadOnly value for Mute
        /// </remarks>
        public static bool Mute_ReadOnly
        {
            get
            {
                return (false);
            }
        }

        /// <summary>
        /// Mute_ArrayCount
        /// </summary>
        /// <remarks>
        /// Array count value for Mute
        /// </remarks>
        public static uint Mute_ArrayCount
        {
            get
            {
                return (0);
            }
        }
        
        /// <summary>
        /// Mute_Description
        /// </summary>
        /// <remarks>
        /// Description Data
        /// </remarks>
        public static string Mute_Description
        {   
            get
            {   
                return("0 = off and 1 = on");
            }
        }
                
        /// <summary>
        /// Mute_PropertyID
        /// </summary>
        /// <remarks>
        /// Variable property Id value
        /// </remarks>
        public static uint Mute_PropertyID
        {
            get
            {
                return (197);
            }
        }

        /// <summary>
        /// GainMin_Max
        /// </summary>
        /// <remarks>
        /// Maximum value for GainMin
        /// </remarks>
        public static decimal GainMin_Max
        {
            get
            {
                return (20.000M);
            }
        }

        /// <summary>
        /// GainMin_Min
        /// </summary>
        /// <remarks>
        /// Minimum value for GainMin
        /// </remarks>
        public static decimal GainMin_Min
        {
            get
            {
                return (-65.000M);
            }
        }

        /// <summary>
        /// GainMin_Default
        /// </summary>
        /// <remarks>
        /// Default value for GainMin
        /// </remarks>
        public static decimal GainMin_Default
        {
            get
            {
                return (-65.000M);
            }
        }

        /// <summary>
        /// GainMin_Increment
        /// </summary>
        /// <remarks>
        /// Increment value for GainMin
        /// </remarks>
        public static decimal GainMin_Increment
        {
            get
            {
                return (0.500M);
            }
        }

        /// <summary>
        /// GainMin_Precision
        /// </summary>
        /// <remarks>
        /// Precision value for GainMin
        /// </remarks>
        public static byte GainMin_Precision
        {
            get
            {
                return (2);
            }
        }

        /// <summary>
        /// GainMin_ReadOnly
        /// </summary>
        /// <remarks>
        /// ReadOnly value for GainMin
        /// </remarks>
        public static bool GainMin_ReadOnly
        {
            get
            {
                return (false);
            }
        }

        /// <summary>
        /// GainMin_ArrayCount
        /// </summary>
        /// <remarks>
        /// Array count value for GainMin
        /// </remarks>
        public static uint GainMin_ArrayCount
        {
            get
            {
                return (0);
            }
        }
        
        /// <summary>
        /// GainMin_Description
        /// </summary>
        /// <remarks>
        /// Description Data
        /// </remarks>
        public static string GainMin_Description
        {   
            get
            {   
                return("User specified minimum gain");
            }
        }
                
        /// <summary>
        /// GainMin_PropertyID
        /// </summary>
        /// <remarks>
        /// Variable property Id value
        /// </remarks>
        public static uint GainMin_PropertyID
        {
            get
            {
                return (198);
            }
        }

        /// <summary>
        /// GainMax_Max
        /// </summary>
        /// <remarks>
        /// Maximum value for GainMax
        /// </remarks>
        public static decimal GainMax_Max
        {
            get
            {
                return (20.000M);
            }
        }

        /// <summary>
        /// GainMax_Min
        /// </summary>
        /// <remarks>
        /// Minimum value for GainMax
        /// </remarks>
        public static decimal GainMax_Min
        {
            get
            {
                return (-65.000M);
            }
        }

        /// <summary>
        /// GainMax_Default
        /// </summary>
        /// <remarks>
        /// Default value for GainMax
        /// </remarks>
        public static decimal GainMax_Default
        {
            get
            {
                return (20M);
            }
        }

        /// <summary>
        /// GainMax_Increment
        /// </summary>
        /// <remarks>
        /// Increment value for GainMax
        /// </remarks>
        public static decimal GainMax_Increment
        {
            get
            {
                return (0.500M);
            }
        }

        /// <summary>
        /// GainMax_Precision
        /// </summary>
        /// <remarks>
        /// Precision value for GainMax
        /// </remarks>
        public static byte GainMax_Precision
        {
            get
            {
                return (2);
            }
        }

        /// <summary>
        /// GainMax_ReadOnly
        /// </summary>
        /// <remarks>
        /// ReadOnly value for GainMax
        /// </remarks>
        public static bool GainMax_ReadOnly
        {
            get
            {
                return (false);
            }
        }

        /// <summary>
        /// GainMax_ArrayCount
        /// </summary>
        /// <remarks>
        /// Array count value for GainMax
        /// </remarks>
        public static uint GainMax_ArrayCount
        {
            get
            {
                return (0);
            }
        }
        
        /// <summary>
        /// GainMax_Description
        /// </summary>
        /// <remarks>
        /// Description Data
        /// </remarks>
        public static string GainMax_Description
        {   
            get
            {   
                return("User specified max gain");
            }
        }
                
        /// <summary>
        /// GainMax_PropertyID
        /// </summary>
        /// <remarks>
        /// Variable property Id value
        /// </remarks>
        public static uint GainMax_PropertyID
        {
            get
            {
                return (199);
            }
        }

        /// <summary>
        /// ModelID_Max
        /// </summary>
        /// <remarks>
        /// Maximum value for ModelID
        /// </remarks>
        public static uint ModelID_Max
        {
            get
            {
                return (4000000000);
            }
        }

        /// <summary>
        /// ModelID_Min
        /// </summary>
        /// <remarks>
        /// Minimum value for ModelID
        /// </remarks>
        public static uint ModelID_Min
        {
            get
            {
                return (0);
            }
        }

        /// <summary>
        /// ModelID_Default
        /// </summary>
        /// <remarks>
        /// Default value for ModelID
        /// </remarks>
        public static uint ModelID_Default
        {
            get
            {
                return (0);
            }
        }

        /// <summary>
        /// ModelID_Increment
        /// </summary>
        /// <remarks>
        /// Increment value for ModelID
        /// </remarks>
        public static uint ModelID_Increment
        {
            get
            {
                return (1);
            }
        }

        /// <summary>
        /// ModelID_Precision
        /// </summary>
        /// <remarks>
        /// Precision value for ModelID
        /// </remarks>
        public static byte ModelID_Precision
        {
            get
            {
                return (1);
            }
        }

        /// <summary>
        /// ModelID_ReadOnly
        /// </summary>
        /// <remarks>
        /// ReadOnly value for ModelID
        /// </remarks>
        public static bool ModelID_ReadOnly
        {
            get
            {
                return (false);
            }
        }

        /// <summary>
        /// ModelID_ArrayCount
        /// </summary>
        /// <remarks>
        /// Array count value for ModelID
        /// </remarks>
        public static uint ModelID_ArrayCount
        {
            get
            {
                return (0);
            }
        }
        
        /// <summary>
        /// ModelID_Description
        /// </summary>
        /// <remarks>
        /// Description Data
        /// </remarks>
        public static string ModelID_Description
        {   
            get
            {   
                return("ID of the parent object (logical component for example)");
            }
        }
                
        /// <summary>
        /// ModelID_PropertyID
        /// </summary>
        /// <remarks>
        /// Variable property Id value
        /// </remarks>
        public static uint ModelID_PropertyID
        {
            get
            {
                return (232);
            }
        }
      
        #endregion
        
        #region Methods

        /// <summary>
        /// SetDefaultValues
        /// </summary>
        /// <remarks>
        /// Sets the default values for all variables of this class.
        /// </remarks>
        public virtual void SetDefaultValues()
        {
            // Defaults go through the property setters, so the same clamping and notices apply.
            // The channel names are set to empty rather than to the "0" held in the _Default
            // properties.
            Gain = CProcBlock.Gain_Default;
            ID = CProcBlock.ID_Default;
            ChannelName = string.Empty;
            ChannelSecondaryName = string.Empty;
            Mute = CProcBlock.Mute_Default;
            GainMin = CProcBlock.GainMin_Default;
            GainMax = CProcBlock.GainMax_Default;
            ModelID = CProcBlock.ModelID_Default;
            // A missing filter slot is recreated before defaults are applied. Each filter's ID is
            // set to its array index, 0 to 14, and GetValue and the XML index rely on that.
            if (_Filter[0] == null)
            {
                _Filter[0] = new CFilter();
            }
            _Filter[0].SetDefaultValues();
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
            if (_Filter[4] == null)
            {
                _Filter[4] = new CFilter();
            }
            _Filter[4].SetDefaultValues();
            Filter[4].ID = 4;
            if (_Filter[5] == null)
            {
                _Filter[5] = new CFilter();
            }
            _Filter[5].SetDefaultValues();
            Filter[5].ID = 5;
            if (_Filter[6] == null)
            {
                _Filter[6] = new CFilter();
            }
            _Filter[6].SetDefaultValues();
            Filter[6].ID = 6;
            if (_Filter[7] == null)
            {
                _Filter[7] = new CFilter();
            }
            _Filter[7].SetDefaultValues();
            Filter[7].ID = 7;
            if (_Filter[8] == null)
            {
                _Filter[8] = new CFilter();
            }
            _Filter[8].SetDefaultValues();
            Filter[8].ID = 8;
            if (_Filter[9] == null)
            {
                _Filter[9] = new CFilter();
            }
            _Filter[9].SetDefaultValues();
            Filter[9].ID = 9;
            if (_Filter[10] == null)
            {
                _Filter[10] = new CFilter();
            }
            _Filter[10].SetDefaultValues();
            Filter[10].ID = 10;
            if (_Filter[11] == null)
            {
                _Filter[11] = new CFilter();
            }
            _Filter[11].SetDefaultValues();
            Filter[11].ID = 11;
            if (_Filter[12] == null)
            {
                _Filter[12] = new CFilter();
            }
            _Filter[12].SetDefaultValues();
            Filter[12].ID = 12;
            if (_Filter[13] == null)
            {
                _Filter[13] = new CFilter();
            }
            _Filter[13].SetDefaultValues();
            Filter[13].ID = 13;
            if (_Filter[14] == null)
            {
                _Filter[14] = new CFilter();
            }
            _Filter[14].SetDefaultValues();
            Filter[14].ID = 14;
            // The single compressor, feedback eliminator and delay each get ID 1. The location is
            // reset but not rebuilt, so SetLocationNodes is needed again afterwards.
            CompressorObject.SetDefaultValues();
            CompressorObject.ID = 1;
            FeedbackElimination.SetDefaultValues();
            FeedbackElimination.ID = 1;
            DelayObject.SetDefaultValues();
            DelayObject.ID = 1;
            LocationID.SetDefaultValues();
        }

        /// <summary>
        /// SetValues
        /// </summary>
        /// <remarks>
        /// Sets internal variables to the same as the local passed objects
        /// </remarks>
        public void SetValues(CProcBlock procblock)
        {
            // Copies every value through the setters, then replaces each child with a new instance
            // made by its copy constructor. The children are not shared with the source. Because
            // the children are new objects, the Filters collection and any subscriptions made on
            // the old children no longer point at them.
            Gain = procblock.Gain;
            ID = procblock.ID;
            ChannelName = procblock.ChannelName;
            ChannelSecondaryName = procblock.ChannelSecondaryName;
            Mute = procblock.Mute;
            GainMin = procblock.GainMin;
            GainMax = procblock.GainMax;
            ModelID = procblock.ModelID;
            // Filter[i] = writes straight into the backing array. It does not go through the
            // Filter setter, which copies a whole array.
            Filter[0] = new CFilter(procblock.Filter[0]);
            Filter[1] = new CFilter(procblock.Filter[1]);
            Filter[2] = new CFilter(procblock.Filter[2]);
            Filter[3] = new CFilter(procblock.Filter[3]);
            Filter[4] = new CFilter(procblock.Filter[4]);
            Filter[5] = new CFilter(procblock.Filter[5]);
            Filter[6] = new CFilter(procblock.Filter[6]);
            Filter[7] = new CFilter(procblock.Filter[7]);
            Filter[8] = new CFilter(procblock.Filter[8]);
            Filter[9] = new CFilter(procblock.Filter[9]);
            Filter[10] = new CFilter(procblock.Filter[10]);
            Filter[11] = new CFilter(procblock.Filter[11]);
            Filter[12] = new CFilter(procblock.Filter[12]);
            Filter[13] = new CFilter(procblock.Filter[13]);
            Filter[14] = new CFilter(procblock.Filter[14]);
            CompressorObject = new CCompressor(procblock.CompressorObject);
            FeedbackElimination = new CFeedbackElimination(procblock.FeedbackElimination);
            DelayObject = new CDelay(procblock.DelayObject);
            LocationID = new CLocationID(procblock.LocationID);
            RoomLocationID = new CLocationID(procblock.RoomLocationID);
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <remarks>
        /// Compares values within each property
        /// </remarks>
        public override bool Equals(object other)
        {
            // Compares the raw stored fields and every child in turn. Both objects need all 15
            // filter slots filled.
            return(
                other is CProcBlock &&
                (_ProcBlock.Gain == ((CProcBlock)other)._ProcBlock.Gain) &&
                (_ProcBlock.ID == ((CProcBlock)other)._ProcBlock.ID) &&
                (_ProcBlock.ChannelName == ((CProcBlock)other)._ProcBlock.ChannelName) &&
                (_ProcBlock.ChannelSecondaryName == ((CProcBlock)other)._ProcBlock.ChannelSecondaryName) &&
                (_ProcBlock.Mute == ((CProcBlock)other)._ProcBlock.Mute) &&
                (_ProcBlock.GainMin == ((CProcBlock)other)._ProcBlock.GainMin) &&
                (_ProcBlock.GainMax == ((CProcBlock)other)._ProcBlock.GainMax) &&
                (_ProcBlock.ModelID == ((CProcBlock)other)._ProcBlock.ModelID) &&
                _Filter[0].Equals(((CProcBlock)other)._Filter[0]) &&
                _Filter[1].Equals(((CProcBlock)other)._Filter[1]) &&
                _Filter[2].Equals(((CProcBlock)other)._Filter[2]) &&
                _Filter[3].Equals(((CProcBlock)other)._Filter[3]) &&
                _Filter[4].Equals(((CProcBlock)other)._Filter[4]) &&
                _Filter[5].Equals(((CProcBlock)other)._Filter[5]) &&
                _Filter[6].Equals(((CProcBlock)other)._Filter[6]) &&
                _Filter[7].Equals(((CProcBlock)other)._Filter[7]) &&
                _Filter[8].Equals(((CProcBlock)other)._Filter[8]) &&
                _Filter[9].Equals(((CProcBlock)other)._Filter[9]) &&
                _Filter[10].Equals(((CProcBlock)other)._Filter[10]) &&
                _Filter[11].Equals(((CProcBlock)other)._Filter[11]) &&
                _Filter[12].Equals(((CProcBlock)other)._Filter[12]) &&
                _Filter[13].Equals(((CProcBlock)other)._Filter[13]) &&
                _Filter[14].Equals(((CProcBlock)other)._Filter[14]) &&
                _CompressorObject.Equals(((CProcBlock)other)._CompressorObject) &&
                _FeedbackElimination.Equals(((CProcBlock)other)._FeedbackElimination) &&
                _DelayObject.Equals(((CProcBlock)other)._DelayObject) &&
                _LocationID.Equals(((CProcBlock)other)._LocationID)
            );
        }
        
        /// <summary>
        /// GetHashCode
        /// </summary>
        /// <remarks>
        /// Returns Hash Code.
        /// </remarks>
        public override int GetHashCode()
        {
            // The hash is based on the object's identity, while Equals compares values.
            return(base.GetHashCode());
        }
        
        /// <summary>
        /// IsValid
        /// </summary>
        /// <remarks>
        /// Returns Validity.
        /// </remarks>
        public virtual bool IsValid()
        {
            // The field checks are joined with ||, so this returns true as soon as any single
            // field passes.
            return 
            (              
                IsValidGain(_ProcBlock.Gain) ||
                IsValidID(_ProcBlock.ID) ||
                IsValidChannelName(_ProcBlock.ChannelName) ||
                IsValidChannelSecondaryName(_ProcBlock.ChannelSecondaryName) ||
                IsValidMute(_ProcBlock.Mute) ||
                IsValidGainMin(_ProcBlock.GainMin) ||
                IsValidGainMax(_ProcBlock.GainMax) ||
                IsValidModelID(_ProcBlock.ModelID)
            );
        }

        /// <summary>
        /// GetPayloadData
        /// </summary>
        /// <remarks>
        /// Gets payload byte array
        /// </remarks>
        public virtual bool GetPayloadData(out C1Packet.SPayload payload)
        {
            // Builds payload type 1012. The byte layout must match the order SetPayloadData reads
            // it in.
            bool status = true;

            //Init Payload
            C1Packet.InitPayload(out payload, (ushort)Constants.EDataType.ProcBlock, 10);

            try
            {
                //ChannelName (string_payload)
                C1Packet.SPayload ltString_ChannelName = C1Packet.CreateStringPayload(_ProcBlock.ChannelName);
                //ChannelSecondaryName (string_payload)
                C1Packet.SPayload ltString_ChannelSecondaryName = C1Packet.CreateStringPayload(_ProcBlock.ChannelSecondaryName);
                //Filter (TCFilter)
                C1Packet.SPayload ltObject_Filter0;
                _Filter[0].GetPayloadData(out ltObject_Filter0);
                //Filter (TCFilter)
                C1Packet.SPayload ltObject_Filter1;
                _Filter[1].GetPayloadData(out ltObject_Filter1);
                //Filter (TCFilter)
                C1Packet.SPayload ltObject_Filter2;
                _Filter[2].GetPayloadData(out ltObject_Filter2);
                //Filter (TCFilter)
                C1Packet.SPayload ltObject_Filter3;
                _Filter[3].GetPayloadData(out ltObject_Filter3);
                //Filter (TCFilter)
                C1Packet.SPayload ltObject_Filter4;
                _Filter[4].GetPayloadData(out ltObject_Filter4);
                //Filter (TCFilter)
                C1Packet.SPayload ltObject_Filter5;
                _Filter[5].GetPayloadData(out ltObject_Filter5);
                //Filter (TCFilter)
                C1Packet.SPayload ltObject_Filter6;
                _Filter[6].GetPayloadData(out ltObject_Filter6);
                //Filter (TCFilter)
                C1Packet.SPayload ltObject_Filter7;
                _Filter[7].GetPayloadData(out ltObject_Filter7);
                //Filter (TCFilter)
                C1Packet.SPayload ltObject_Filter8;
                _Filter[8].GetPayloadData(out ltObject_Filter8);
                //Filter (TCFilter)
                C1Packet.SPayload ltObject_Filter9;
                _Filter[9].GetPayloadData(out ltObject_Filter9);
                //Filter (TCFilter)
                C1Packet.SPayload ltObject_Filter10;
                _Filter[10].GetPayloadData(out ltObject_Filter10);
                //Filter (TCFilter)
                C1Packet.SPayload ltObject_Filter11;
                _Filter[11].GetPayloadData(out ltObject_Filter11);
                //Filter (TCFilter)
                C1Packet.SPayload ltObject_Filter12;
                _Filter[12].GetPayloadData(out ltObject_Filter12);
                //Filter (TCFilter)
                C1Packet.SPayload ltObject_Filter13;
                _Filter[13].GetPayloadData(out ltObject_Filter13);
                //Filter (TCFilter)
                C1Packet.SPayload ltObject_Filter14;
                _Filter[14].GetPayloadData(out ltObject_Filter14);
                //CompressorObject (TCCompressor)
                C1Packet.SPayload ltObject_CompressorObject;
                _CompressorObject.GetPayloadData(out ltObject_CompressorObject);
                //FeedbackElimination (TCFeedbackElimination)
                C1Packet.SPayload ltObject_FeedbackElimination;
                _FeedbackElimination.GetPayloadData(out ltObject_FeedbackElimination);
                //DelayObject (TCDelay)
                C1Packet.SPayload ltObject_DelayObject;
                _DelayObject.GetPayloadData(out ltObject_DelayObject);
                //LocationID (TCLocationID)
                C1Packet.SPayload ltObject_LocationID;
                _LocationID.GetPayloadData(out ltObject_LocationID);


                //Set length and init array
                uint payloadDataIndex = 0;
                // Every length is uint, so the total is the plain sum of the parts.
                uint payloadDataLength = 0;
                // The fixed part of the length is 16 Gain + 4 ID + 1 Mute + 16 GainMin + 16
                // GainMax + 4 ModelID = 57 bytes. Everything else is the lengths of the two name
                // payloads and the 19 nested object payloads (15 filters, compressor, feedback
                // elimination, delay, location). With two 10-byte name payloads, for example, the
                // channel's own fields take 77 bytes before any nested objects.
                payloadDataLength = 16
                                    + 4
                                    + ltString_ChannelName.Header.PayloadLength
                                    + ltString_ChannelSecondaryName.Header.PayloadLength
                                    + 1
                                    + 16
                                    + 16
                                    + 4
                                    + ltObject_Filter0.Header.PayloadLength
                                    + ltObject_Filter1.Header.PayloadLength
                                    + ltObject_Filter2.Header.PayloadLength
                                    + ltObject_Filter3.Header.PayloadLength
                                    + ltObject_Filter4.Header.PayloadLength
                                    + ltObject_Filter5.Header.PayloadLength
                                    + ltObject_Filter6.Header.PayloadLength
                                    + ltObject_Filter7.Header.PayloadLength
                                    + ltObject_Filter8.Header.PayloadLength
                                    + ltObject_Filter9.Header.PayloadLength
                                    + ltObject_Filter10.Header.PayloadLength
                                    + ltObject_Filter11.Header.PayloadLength
                                    + ltObject_Filter12.Header.PayloadLength
                                    + ltObject_Filter13.Header.PayloadLength
                                    + ltObject_Filter14.Header.PayloadLength
                                    + ltObject_CompressorObject.Header.PayloadLength
                                    + ltObject_FeedbackElimination.Header.PayloadLength
                                    + ltObject_DelayObject.Header.PayloadLength
                                    + ltObject_LocationID.Header.PayloadLength
;

                payload.Payload = new byte[payloadDataLength];

                //Gain
			    BitConverter.GetBytes((float)_ProcBlock.Gain).CopyTo(payload.Payload, payloadDataIndex);
                payloadDataIndex += 16;
                //ID
			    BitConverter.GetBytes(_ProcBlock.ID).CopyTo(payload.Payload, payloadDataIndex);
                payloadDataIndex += 4;
                //ChannelName
                C1Packet.PayloadToByteArray(ltString_ChannelName).CopyTo(payload.Payload, payloadDataIndex);
                payloadDataIndex += ltString_ChannelName.Header.PayloadLength;
                //ChannelSecondaryName
                C1Packet.PayloadToByteArray(ltString_ChannelSecondaryName).CopyTo(payload.Payload, payloadDataIndex);
                payloadDataIndex += ltString_ChannelSecondaryName.Header.PayloadLength;
                //Mute
        		payload.Payload[payloadDataIndex++] = _ProcBlock.Mute;
                //GainMin
			    BitConverter.GetBytes((float)_ProcBlock.GainMin).CopyTo(payload.Payload, payloadDataIndex);
                payloadDataIndex += 16;
                //GainMax
			    BitConverter.GetBytes((float)_ProcBlock.GainMax).CopyTo(payload.Payload, payloadDataIndex);
                payloadDataIndex += 16;
                //ModelID
			    BitConverter.GetBytes(_ProcBlock.ModelID).CopyTo(payload.Payload, payloadDataIndex);
                payloadDataIndex += 4;
                //Filter
                C1Packet.PayloadToByteArray(ltObject_Filter0).CopyTo(payload.Payload, payloadDataIndex);
                payloadDataIndex += ltObject_Filter0.Header.PayloadLength;
                //Filter
                C1Packet.PayloadToByteArray(ltObject_Filter1).CopyTo(payload.Payload, payloadDataIndex);
                payloadDataIndex += ltObject_Filter1.Header.PayloadLength;
                //Filter
                C1Packet.PayloadToByteArray(ltObject_Filter2).CopyTo(payload.Payload, payloadDataIndex);
                payloadDataIndex += ltObject_Filter2.Header.PayloadLength;
                //Filter
                C1Packet.PayloadToByteArray(ltObject_Filter3).CopyTo(payload.Payload, payloadDataIndex);
                payloadDataIndex += ltObject_Filter3.Header.PayloadLength;
                //Filter
                C1Packet.PayloadToByteArray(ltObject_Filter4).CopyTo(payload.Payload, payloadDataIndex);
                payloadDataIndex += ltObject_Filter4.Header.PayloadLength;
                //Filter
                C1Packet.PayloadToByteArray(ltObject_Filter5).CopyTo(payload.Payload, payloadDataIndex);
                payloadDataIndex += ltObject_Filter5.Header.PayloadLength;
                //Filter
                C1Packet.PayloadToByteArray(ltObject_Filter6).CopyTo(payload.Payload, payloadDataIndex);
                payloadDataIndex += ltObject_Filter6.Header.PayloadLength;
                //Filter
                C1Packet.PayloadToByteArray(ltObject_Filter7).CopyTo(payload.Payload, payloadDataIndex);
                payloadDataIndex += ltObject_Filter7.Header.PayloadLength;
                //Filter
                C1Packet.PayloadToByteArray(ltObject_Filter8).CopyTo(payload.Payload, payloadDataIndex);
                payloadDataIndex += ltObject_Filter8.Header.PayloadLength;
                //Filter
                C1Packet.PayloadToByteArray(ltObject_Filter9).CopyTo(payload.Payload, payloadDataIndex);
                payloadDataIndex += ltObject_Filter9.Header.PayloadLength;
                //Filter
                C1Packet.PayloadToByteArray(ltObject_Filter10).CopyTo(payload.Payload, payloadDataIndex);
                payloadDataIndex += ltObject_Filter10.Header.PayloadLength;
                //Filter
                C1Packet.PayloadToByteArray(ltObject_Filter11).CopyTo(payload.Payload, payloadDataIndex);
                payloadDataIndex += ltObject_Filter11.Header.PayloadLength;
                //Filter
                C1Packet.PayloadToByteArray(ltObject_Filter12).CopyTo(payload.Payload, payloadDataIndex);
                payloadDataIndex += ltObject_Filter12.Header.PayloadLength;
                //Filter
                C1Packet.PayloadToByteArray(ltObject_Filter13).CopyTo(payload.Payload, payloadDataIndex);
                payloadDataIndex += ltObject_Filter13.Header.PayloadLength;
                //Filter
                C1Packet.PayloadToByteArray(ltObject_Filter14).CopyTo(payload.Payload, payloadDataIndex);
                payloadDataIndex += ltObject_Filter14.Header.PayloadLength;
                //CompressorObject
                C1Packet.PayloadToByteArray(ltObject_CompressorObject).CopyTo(payload.Payload, payloadDataIndex);
                payloadDataIndex += ltObject_CompressorObject.Header.PayloadLength;
                //FeedbackElimination
                C1Packet.PayloadToByteArray(ltObject_FeedbackElimination).CopyTo(payload.Payload, payloadDataIndex);
                payloadDataIndex += ltObject_FeedbackElimination.Header.PayloadLength;
                //DelayObject
                C1Packet.PayloadToByteArray(ltObject_DelayObject).CopyTo(payload.Payload, payloadDataIndex);
                payloadDataIndex += ltObject_DelayObject.Header.PayloadLength;
                //LocationID
                C1Packet.PayloadToByteArray(ltObject_LocationID).CopyTo(payload.Payload, payloadDataIndex);
                payloadDataIndex += ltObject_LocationID.Header.PayloadLength;



                
                //Add Checksum and length to header
                C1Packet.CalculatePayloadLength(ref payload);
            }
            catch
            {
                status = false;
            }

            return status;
        }

        /// <summary>
        /// SetPayloadData
        /// </summary>
        /// <remarks>
        /// Sets payload byte array
        /// </remarks>
        public virtual bool SetPayloadData(C1Packet.SPayload payload, bool isCopy = false, bool sendNotifications = true)
        {
            // Reads fields in exactly the order GetPayloadData writes them, using offsets that run
            // on from one field to the next. Any change to one method must be matched in the
            // other. Payloads of any type other than 1012 are rejected without touching the
            // object.
            bool status = true;

            //Check Type and length first
            if (payload.Header.PayloadType == (ushort)Constants.EDataType.ProcBlock)
            {
                try
                {
                    // Put off notifications
                    if (sendNotifications == false)
                    {
                        _SendNotification = false;
                    }

                    uint payloadIndex = 0;
                    
                    // Gain takes a 16-byte slot, but only its first 4 bytes are read, as a float.
                    // The index still moves on by 16 to stay in line with the writer. Converting
                    // the float to decimal can give a value such as 0.1 becoming 0.100000001,
                    // which fails the step check in IsValidGain, so Gain keeps its old value.
                    Gain = (decimal)BitConverter.ToSingle(payload.Payload, (int)payloadIndex);
                    payloadIndex += 16;
                    // On a copy, ID, both names, ModelID and LocationID are still stepped over in
                    // the buffer but are not applied, so the pasted target keeps its own identity.
                    // The index has to advance whether or not the value is applied.
                    if (isCopy != true)
                    {
                        ID = BitConverter.ToUInt32(payload.Payload, (int)payloadIndex);
                    }
                    payloadIndex += 4;
                    // Each name is a nested payload. ByteArrayToPayload moves payloadIndex past
                    // that nested payload by its own length.
                    C1Packet.SPayload tObjectChannelName = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    if (isCopy != true)
                    {
                        ChannelName = System.Text.Encoding.UTF8.GetString(tObjectChannelName.Payload);
                    }
                    C1Packet.SPayload tObjectChannelSecondaryName = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    if (isCopy != true)
                    {
                        ChannelSecondaryName = System.Text.Encoding.UTF8.GetString(tObjectChannelSecondaryName.Payload);
                    }
                    // Mute is the single byte between the two names and GainMin. The
                    // post-increment moves the index on by exactly one.
                    Mute = payload.Payload[payloadIndex++];
                    GainMin = (decimal)BitConverter.ToSingle(payload.Payload, (int)payloadIndex);
                    payloadIndex += 16;
                    GainMax = (decimal)BitConverter.ToSingle(payload.Payload, (int)payloadIndex);
                    payloadIndex += 16;
                    if (isCopy != true)
                    {
                        ModelID = BitConverter.ToUInt32(payload.Payload, (int)payloadIndex);
                    }
                    payloadIndex += 4;
                    C1Packet.SPayload tObjectFilter0 = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    // The nested payloads are handed down in a fixed order: filters 0 to 14, then
                    // compressor, feedback elimination, delay and location. The isCopy and
                    // notification flags travel with them so the children follow the same rules.
                    Filter[0].SetPayloadData(tObjectFilter0, isCopy, sendNotifications);
                    C1Packet.SPayload tObjectFilter1 = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    Filter[1].SetPayloadData(tObjectFilter1, isCopy, sendNotifications);
                    C1Packet.SPayload tObjectFilter2 = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    Filter[2].SetPayloadData(tObjectFilter2, isCopy, sendNotifications);
                    C1Packet.SPayload tObjectFilter3 = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    Filter[3].SetPayloadData(tObjectFilter3, isCopy, sendNotifications);
                    C1Packet.SPayload tObjectFilter4 = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    Filter[4].SetPayloadData(tObjectFilter4, isCopy, sendNotifications);
                    C1Packet.SPayload tObjectFilter5 = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    Filter[5].SetPayloadData(tObjectFilter5, isCopy, sendNotifications);
                    C1Packet.SPayload tObjectFilter6 = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    Filter[6].SetPayloadData(tObjectFilter6, isCopy, sendNotifications);
                    C1Packet.SPayload tObjectFilter7 = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    Filter[7].SetPayloadData(tObjectFilter7, isCopy, sendNotifications);
                    C1Packet.SPayload tObjectFilter8 = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    Filter[8].SetPayloadData(tObjectFilter8, isCopy, sendNotifications);
                    C1Packet.SPayload tObjectFilter9 = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    Filter[9].SetPayloadData(tObjectFilter9, isCopy, sendNotifications);
                    C1Packet.SPayload tObjectFilter10 = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    Filter[10].SetPayloadData(tObjectFilter10, isCopy, sendNotifications);
                    C1Packet.SPayload tObjectFilter11 = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    Filter[11].SetPayloadData(tObjectFilter11, isCopy, sendNotifications);
                    C1Packet.SPayload tObjectFilter12 = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    Filter[12].SetPayloadData(tObjectFilter12, isCopy, sendNotifications);
                    C1Packet.SPayload tObjectFilter13 = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    Filter[13].SetPayloadData(tObjectFilter13, isCopy, sendNotifications);
                    C1Packet.SPayload tObjectFilter14 = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    Filter[14].SetPayloadData(tObjectFilter14, isCopy, sendNotifications);
                    C1Packet.SPayload tObjectCompressorObject = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    CompressorObject.SetPayloadData(tObjectCompressorObject, isCopy, sendNotifications);
                    C1Packet.SPayload tObjectFeedbackElimination = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    FeedbackElimination.SetPayloadData(tObjectFeedbackElimination, isCopy, sendNotifications);
                    C1Packet.SPayload tObjectDelayObject = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    DelayObject.SetPayloadData(tObjectDelayObject, isCopy, sendNotifications);
                    C1Packet.SPayload tObjectLocationID = C1Packet.ByteArrayToPayload(payload.Payload, ref payloadIndex);
                    if (isCopy != true)
                    {
                        LocationID.SetPayloadData(tObjectLocationID, isCopy, sendNotifications);
                    }

                    // Back on notifications
                    if (sendNotifications == false)
                    {
                        _SendNotification = true;
                        OnPropertyChanged("ProcBlock");
                    }
                }
                catch
                {
                    status = false;
                    if (sendNotifications == false)
                    {
                        _SendNotification = true;
                    }
                }
            }
            else
            {
                status = false;
            }

            return (status);
        }
                
        public void SetStackLocationNodes(CIDNode[] nodes, bool addNode = true) { SetLocationNodes(nodes, addNode); }
        /// <summary>Gives the block its room address below the configuration's nodes.</summary>
        public void SetRoomLocationNodes(CIDNode[] nodes, bool addNode = true) { if (addNode) { RoomLocationID = RoomObjectTree.RoomAddress(nodes, Constants.EDataType.ProcBlock, ID); } }
        /// <summary>
        /// SetLocationNodes
        /// </summary>
        /// <remarks>
        /// Sets node heirarchy.
        /// </remarks>
        public virtual void SetLocationNodes(CIDNode[] nodes, bool addNode = true)
        {
            // Appends this channel's own node (its ID, type 1012) to the parent chain and makes
            // the result its LocationID. Children then get the longer chain, so their paths start
            // with this channel's path. With addNode false, the existing chain is only passed down
            // again.
            if (addNode == true)
            {
                CIDNode tempnode = new CIDNode();
                tempnode.ObjectID = ID;
                tempnode.Type = 1012;

                // A new array one longer than the parent's is built, so the caller's array is
                // never changed. Example: a parent chain of 2 nodes gives 3 here, with this
                // channel last.
                CIDNode[] thenodes = new CIDNode[nodes.Length + 1];
                for (int i=0; i<nodes.Length; i++)
                {
                    thenodes[i] = nodes[i];
                }
                thenodes[thenodes.Length - 1] = tempnode;

                //Set the LocationID
                LocationID.VersionNumber = 1;
                LocationID.IDNode = thenodes;
                C1Packet.SPayload tPayload;
                // TotalSize must be taken after IDNode is set, because it is the serialized length
                // of the updated location.
                LocationID.GetPayloadData(out tPayload);
                LocationID.TotalSize = tPayload.Header.PayloadLength;

            }
        
            // Every filter slot must be non-null here, or the loop throws.
            foreach(CFilter it in _Filter)
            {
                it.SetLocationNodes(LocationID.IDNode);
            }
            _CompressorObject.SetLocationNodes(LocationID.IDNode);
            _FeedbackElimination.SetLocationNodes(LocationID.IDNode);
            _DelayObject.SetLocationNodes(LocationID.IDNode);
        }
        
        /// <summary>
        /// GetLocalObject
        /// </summary>
        /// <remarks>
        /// Gets local object based on location ID
        /// </remarks>
        public virtual dynamic GetLocalObject(CLocationID locationid)
        {
            dynamic obj = null;
            // Its room address names this block too.
            if (RoomLocationID.IDNode.Length > 0 && RoomLocationID.IDNodeEquals(locationid.IDNode)) { return this; }

            // Matches when this channel's node chain is a prefix of the requested one. An equal
            // length means this object itself; a longer one is searched in the children. A shorter
            // request, or any node that differs, gives null.
            CLocationID tempid = LocationID;

            // Check same reference
            if (tempid.IDNode.Length <= locationid.IDNode.Length)
            {
                bool valid = true;
                
                for (ushort i=0; i<tempid.IDNode.Length; i++)
                {
                    if (tempid.IDNode[i].Equals(locationid.IDNode[i]) == false)
                    {
                        valid = false;
                        break;
                    }
                }
                
                // Valid
                if (valid == true)
                {
                    // Have a child
                    if (locationid.IDNode.Length > tempid.IDNode.Length)
                    {
                        obj = GetLocalObjectFromChild(locationid);
                    }
                    // No child 
                    else
                    {
                        obj = this;
                    }
                }
            }
            
            return (obj);
        }

        /// <summary>
        /// SetLocalObject
        /// </summary>
        /// <remarks>
        /// Sets local object based on location ID and sent object
        /// </remarks>
        public virtual bool SetLocalObject(CLocationID locationid, dynamic obj)
        {
            bool status = false;
            if (RoomLocationID.IDNode.Length > 0 && RoomLocationID.IDNodeEquals(locationid.IDNode)) { locationid = LocationID; }

            CLocationID tempid = LocationID;

            // Check same reference
            if (tempid.IDNode.Length <= locationid.IDNode.Length)
            {
                bool valid = true;
                
                for (ushort i=0; i<tempid.IDNode.Length; i++)
                {
                    if (tempid.IDNode[i].Equals(locationid.IDNode[i]) == false)
                    {
                        valid = false;
                        break;
                    }
                }
                
                // Valid
                if (valid == true)
                {
                    // Have a child
                    if (locationid.IDNode.Length > tempid.IDNode.Length)
                    {
                        // The child search order is filters 0 to 14, compressor, feedback
                        // elimination, delay. The first child that accepts the object stops the
                        // search. LocationID is not searched as a child.
                        status = SetLocalObjectToChild(locationid, obj);
                    }
                    // No child 
                    else
                    {
                        // Change the local object to this one
                        if (obj is CProcBlock)
                        {
                            this.SetValues((CProcBlock)obj);
                            status = true;
                        }
                    }
                }
            }

            return (status);
        }

        /// <summary>
        /// GetValue
        /// </summary>
        /// <remarks>
        /// Gets the value based on location/property id
        /// </remarks>
        public virtual dynamic GetValue(CLocationID locationid, uint propertyid)
        {
            dynamic obj = null;

            dynamic ourobj = GetLocalObject(locationid);

            if (ourobj != null)
            {
                // Property IDs 2, 154, 195 to 199 and 232 are the *_PropertyID values. An unknown
                // ID returns null. When the location names a child, the call is passed to that
                // child unchanged.
                if (ourobj is CProcBlock) 
                {
                    switch (propertyid)
                    {
                        case 2: //Gain
                            obj = Gain;	
                            break;
                        case 154: //ID
                            obj = ID;	
                            break;
                        case 0:    // Name ID of the other objects, read by the translator to name a route's end
                        case 195: //ChannelName
                            obj = ChannelName;	
                            break;
                        case 196: //ChannelSecondaryName
                            obj = ChannelSecondaryName;	
                            break;
                        case 197: //Mute
                            obj = Mute;	
                            break;
                        case 198: //GainMin
                            obj = GainMin;	
                            break;
                        case 199: //GainMax
                            obj = GainMax;	
                            break;
                        case 232: //ModelID
                            obj = ModelID;	
                            break;
                                                                        
                    }
                }
                else
                {
                    obj = ourobj.GetValue(locationid, propertyid);
                }
            }
            
            return (obj);
        }

        public bool SetRoomValue(CLocationID locationid, uint propertyid, object value) { return SetValue(locationid, propertyid, value); }
        public object GetRoomValue(CLocationID locationid, uint propertyid) { return GetValue(locationid, propertyid); }
        /// <summary>
        /// SetValue
        /// </summary>
        /// <remarks>
        /// Sets the value based on location and property ID
        /// </remarks>
        public virtual bool SetValue(CLocationID locationid, uint propertyid, dynamic value)
        {
            bool status = false;
            
            dynamic ourobj = GetLocalObject(locationid);
            
            if (ourobj != null)
            {
                if (ourobj is CProcBlock) 
                {
                    // An unknown property ID still returns true without changing anything. The
                    // Convert calls throw for values that cannot be converted, and SetValue does
                    // not catch that.
                    switch (propertyid)
                    {
                        case 2: //Gain
                            Gain = Convert.ToDecimal(value);	
                            break;
                        case 154: //ID
                            ID = Convert.ToUInt32(value);	
                            break;
                        case 0: Name = Convert.ToString(value); break;    // Name ID of the other objects: set through Name, which raises "Name"
                        case 195: //ChannelName
                            ChannelName = Convert.ToString(value);	
                            break;
                        case 196: //ChannelSecondaryName
                            ChannelSecondaryName = Convert.ToString(value);	
                            break;
                        case 197: //Mute
                            Mute = Convert.ToByte(value);	
                            break;
                        case 198: //GainMin
                            GainMin = Convert.ToDecimal(value);	
                            break;
                        case 199: //GainMax
                            GainMax = Convert.ToDecimal(value);	
                            break;
                        case 232: //ModelID
                            ModelID = Convert.ToUInt32(value);	
                            break;
                                                                                        
                    }
                    status = true;
                }
                else
                {
                    status = ourobj.SetValue(locationid, propertyid, value);
                }
            }

            return (status);
        }

    #region XMLKey

        /// <summary>
        /// ToXml
        /// </summary>
        /// <param name="rootNode">XElement to add node to for serializatoin.</param>
        /// <param name="name">Optional name to give to node.</param>
        /// <param name="index">Optional index for node, this for an array of class types.</param>
        /// <remarks>
        /// Serialize the message to XML.
        /// </remarks>
        public virtual bool ToXml(ref XElement rootNode, string name = "", uint index = 0)
        {
            // Writes a ProcBlock element, or "name_ProcBlock" when a name is given. The scalars
            // are attributes and the children are sub-elements. Unknown attributes and nodes kept
            // from the last FromXml are written back so that data this class does not know
            // survives a round trip. The first child that fails stops the write, and nothing is
            // added to rootNode.
            bool status = true;

            try
            {
                XElement ltClassNode;

                if (name == "")
                {
                    ltClassNode = new XElement("ProcBlock");
                }
                else
                {
                    ltClassNode = new XElement(name + "_" + "ProcBlock");
                }

                //The index of this node in the array (if any)
                ltClassNode.SetAttributeValue("XmlArrayIndex", index);



                //Gain
                ltClassNode.SetAttributeValue("Gain", _ProcBlock.Gain);
                //ID
                ltClassNode.SetAttributeValue("ID", _ProcBlock.ID);
                //ChannelName
                ltClassNode.SetAttributeValue("ChannelName", _ProcBlock.ChannelName);
                //ChannelSecondaryName
                ltClassNode.SetAttributeValue("ChannelSecondaryName", _ProcBlock.ChannelSecondaryName);
                //Mute
                ltClassNode.SetAttributeValue("Mute", _ProcBlock.Mute);
                //GainMin
                ltClassNode.SetAttributeValue("GainMin", _ProcBlock.GainMin);
                //GainMax
                ltClassNode.SetAttributeValue("GainMax", _ProcBlock.GainMax);
                //ModelID
                ltClassNode.SetAttributeValue("ModelID", _ProcBlock.ModelID);


                // Add unknown Attributes to the node
                foreach (XAttribute it in _UnknownAttributes)
                {
                    ltClassNode.SetAttributeValue(it.Name, it.Value);
                }



                // Filter
                status = Filter[0].ToXml(ref ltClassNode, "Filter", 0);
                if (status == false)
                {
                    return (status);
                }
                // Filter
                status = Filter[1].ToXml(ref ltClassNode, "Filter", 1);
                if (status == false)
                {
                    return (status);
                }
                // Filter
                status = Filter[2].ToXml(ref ltClassNode, "Filter", 2);
                if (status == false)
                {
                    return (status);
                }
                // Filter
                status = Filter[3].ToXml(ref ltClassNode, "Filter", 3);
                if (status == false)
                {
                    return (status);
                }
                // Filter
                status = Filter[4].ToXml(ref ltClassNode, "Filter", 4);
                if (status == false)
                {
                    return (status);
                }
                // Filter
                status = Filter[5].ToXml(ref ltClassNode, "Filter", 5);
                if (status == false)
                {
                    return (status);
                }
                // Filter
                status = Filter[6].ToXml(ref ltClassNode, "Filter", 6);
                if (status == false)
                {
                    return (status);
                }
                // Filter
                status = Filter[7].ToXml(ref ltClassNode, "Filter", 7);
                if (status == false)
                {
                    return (status);
                }
                // Filter
                status = Filter[8].ToXml(ref ltClassNode, "Filter", 8);
                if (status == false)
                {
                    return (status);
                }
                // Filter
                status = Filter[9].ToXml(ref ltClassNode, "Filter", 9);
                if (status == false)
                {
                    return (status);
                }
                // Filter
                status = Filter[10].ToXml(ref ltClassNode, "Filter", 10);
                if (status == false)
                {
                    return (status);
                }
                // Filter
                status = Filter[11].ToXml(ref ltClassNode, "Filter", 11);
                if (status == false)
                {
                    return (status);
                }
                // Filter
                status = Filter[12].ToXml(ref ltClassNode, "Filter", 12);
                if (status == false)
                {
                    return (status);
                }
                // Filter
                status = Filter[13].ToXml(ref ltClassNode, "Filter", 13);
                if (status == false)
                {
                    return (status);
                }
                // Filter
                status = Filter[14].ToXml(ref ltClassNode, "Filter", 14);
                if (status == false)
                {
                    return (status);
                }
                // CompressorObject
                status = CompressorObject.ToXml(ref ltClassNode, "CompressorObject", 0);
                if (status == false)
                {
                    return (status);
                }
                // FeedbackElimination
                status = FeedbackElimination.ToXml(ref ltClassNode, "FeedbackElimination", 0);
                if (status == false)
                {
                    return (status);
                }
                // DelayObject
                status = DelayObject.ToXml(ref ltClassNode, "DelayObject", 0);
                if (status == false)
                {
                    return (status);
                }
                // LocationID
                status = LocationID.ToXml(ref ltClassNode, "LocationID", 0);
                if (status == false)
                {
                    return (status);
                }
                status = RoomLocationID.ToXml(ref ltClassNode, "RoomLocationID", 0);
                if (status == false)
                {
                    return (status);
                }


                //Add unknown nodes
                foreach (XElement it in _UnknownNodes)
                {
                    ltClassNode.Add(it);
                }



                //Add class to main root node
                rootNode.Add(ltClassNode);
            }
            catch
            {
                status = false;
            }

            return (status);
        }

        /// <summary>
        /// FromXml
        /// </summary>
        /// <param name="rootNode">Root XML document node.</param>
        /// <param name="name">Optional name to give to node.</param>
        /// <param name="isCopy">Indicates if this is a copy of data, in which case the ID and LocationID are not read.</param>
        /// <param name="sendNotifications">Indicates if notification should be sent after all variables are read.</param>
        /// <returns>Bool as to success as true of false.</returns>
        /// <remarks>
        /// Deserialize the XML into this message.
        /// </remarks>
        public virtual bool FromXml(XElement rootNode, string name = "", bool isCopy = false, bool sendNotifications = true)
        {
            // Clears the stored unknowns first, so they hold only what this read finds. Decimals
            // are parsed as en-US so a dot separator reads the same on any machine locale.
            bool status = true;
            uint tempIndex = 0;

            _UnknownAttributes.Clear();
            _UnknownNodes.Clear();
            
            // Put off notifications
            if (sendNotifications == false)
            {
                _SendNotification = false;
            }

            // Get the attribute values
            foreach(XAttribute it in rootNode.Attributes())
            {
                switch (it.Name.LocalName)
                {
                    case "Gain":
                        Gain = Convert.ToDecimal(it.Value, new System.Globalization.CultureInfo("en-US"));
                        break;
                    case "ID":
                        // On a copy, ID, both names and ModelID are skipped, so the target keeps
                        // its own identity. Gain, Mute, GainMin and GainMax are still applied.
                        if (isCopy == true)
                        {
                            break;
                        }
                        ID = Convert.ToUInt32(it.Value);
                        break;
                    case "ChannelName":
                        if (isCopy == true)
                        {
                            break;
                        }
                        ChannelName = Convert.ToString(it.Value);
                        break;
                    case "ChannelSecondaryName":
                        if (isCopy == true)
                        {
                            break;
                        }
                        ChannelSecondaryName = Convert.ToString(it.Value);
                        break;
                    case "Mute":
                        Mute = Convert.ToByte(it.Value);
                        break;
                    case "GainMin":
                        GainMin = Convert.ToDecimal(it.Value, new System.Globalization.CultureInfo("en-US"));
                        break;
                    case "GainMax":
                        GainMax = Convert.ToDecimal(it.Value, new System.Globalization.CultureInfo("en-US"));
                        break;
                    case "ModelID":
                        if (isCopy == true)
                        {
                            break;
                        }
                        ModelID = Convert.ToUInt32(it.Value);
                        break;
                    case "XmlArrayIndex":
                        tempIndex = Convert.ToUInt32(it.Value);
                        break;
                    // Any attribute this class does not recognise is kept, so ToXml can write it
                    // back.
                    default:
                        _UnknownAttributes.Add(it);
                        break;
                }
            }

            foreach(XElement it in rootNode.Nodes())
            {
                switch (it.Name.LocalName)
                {
                    case "Filter":
                    case "Filter_Filter":
                        // Each filter element must carry an XmlArrayIndex from 0 to 14. That
                        // number chooses the slot to fill, so the element order in the file does
                        // not matter.
                        tempIndex = Convert.ToUInt32(it.Attributes("XmlArrayIndex").FirstOrDefault().Value);
                        // Children are always read with isCopy false and notifications on,
                        // whatever this call was given.
                        status = Filter[tempIndex].FromXml(it, "", false, true);
                        if (status == false)
                        {
                            return (status);
                        }
                        break;
                    case "CompressorObject":
                    case "CompressorObject_Compressor":
                        status = CompressorObject.FromXml(it, "", false, true);
                        if (status == false)
                        {
                            return (status);
                        }
                        break;
                    case "FeedbackElimination":
                    case "FeedbackElimination_FeedbackElimination":
                        status = FeedbackElimination.FromXml(it, "", false, true);
                        if (status == false)
                        {
                            return (status);
                        }
                        break;
                    case "DelayObject":
                    case "DelayObject_Delay":
                        status = DelayObject.FromXml(it, "", false, true);
                        if (status == false)
                        {
                            return (status);
                        }
                        break;
                    case "LocationID":
                    case "LocationID_LocationID":
                        status = LocationID.FromXml(it, "", false, true);
                        if (status == false)
                        {
                            return (status);
                        }
                        break;
                    case "RoomLocationID_LocationID":
                        status = RoomLocationID.FromXml(it, "", false, true);
                        if (status == false)
                        {
                            return (status);
                        }
                        break;
                    // Any unrecognised element is kept whole and written back by ToXml.
                    default:
                        _UnknownNodes.Add(it);
                        break;
                }
            }
            
            // Back on notifications
            if (sendNotifications == false)
            {
                _SendNotification = true;

                OnPropertyChanged("ProcBlock");
            }

            return (status);
        }

        /// <summary>
        /// ClearExtraNodes
        /// </summary>
        /// <remarks>
        /// Clears out readin unknown nodes and attributes
        /// </remarks>
        public virtual void ClearExtraNodes()
        {
            _UnknownNodes.Clear();
            _UnknownAttributes.Clear();

            Filter[0].ClearExtraNodes();
            Filter[1].ClearExtraNodes();
            Filter[2].ClearExtraNodes();
            Filter[3].ClearExtraNodes();
            Filter[4].ClearExtraNodes();
            Filter[5].ClearExtraNodes();
            Filter[6].ClearExtraNodes();
            Filter[7].ClearExtraNodes();
            Filter[8].ClearExtraNodes();
            Filter[9].ClearExtraNodes();
            Filter[10].ClearExtraNodes();
            Filter[11].ClearExtraNodes();
            Filter[12].ClearExtraNodes();
            Filter[13].ClearExtraNodes();
            Filter[14].ClearExtraNodes();
            CompressorObject.ClearExtraNodes();
            FeedbackElimination.ClearExtraNodes();
            DelayObject.ClearExtraNodes();
            LocationID.ClearExtraNodes();
        }

        /// <summary>
        /// SetSendNotification
        /// </summary>
        /// <param name="send">Indicates if notifications should be sent.</param>
        /// <remarks>
        /// Sets class not to send notifications.
        /// </remarks>
        public virtual void SetSendNotification(bool send = true)
        {
            // Sets the flag on the whole tree so that a bulk change stays silent for the children
            // too. All 15 filter slots must be non-null.
            _SendNotification = send;
            for (int i=0; i<15; i++)
            {
                _Filter[i].SetSendNotification(send);
            }
            _CompressorObject.SetSendNotification(send);
            _FeedbackElimination.SetSendNotification(send);
            _DelayObject.SetSendNotification(send);
            _LocationID.SetSendNotification(send);
        }
    #endregion
       
    #region IsValid
        /// <summary>
        /// IsValidGain
        /// </summary>
        /// <remarks>
        /// Will control the volume level of the audio within the object. 
        /// </remarks>
        protected bool IsValidGain(decimal gain)
        {
            // Compares in thousandths so the decimal checks become integer checks. Example: -64.5
            // gives -64500, which is within -65000..20000, and -64500 % 500 = 0, so it is valid.
            // The limit values themselves are always accepted even if they are off-step.
            // Convert.ToInt64 rounds away anything below 0.001 before the step test.
            bool status = true;
            
            // The limits are scaled the same way, so Gain_Min gives -65000 and Gain_Max gives
            // 20000.
            if ((Convert.ToInt64(gain * 1000) < Convert.ToInt64(CProcBlock.Gain_Min * 1000)) ||
                (Convert.ToInt64(gain * 1000) > Convert.ToInt64(CProcBlock.Gain_Max * 1000)))
            {
                status = false;
            }
            // Check increment for value which is not min or max
            else if ((Convert.ToInt64(gain * 1000) % Convert.ToInt64(CProcBlock.Gain_Increment * 1000) != 0) && 
                     (gain != CProcBlock.Gain_Max) &&
                     (gain != CProcBlock.Gain_Min))
            {
                status = false;
            }

            return status;
        }
        
        /// <summary>
        /// IsValidID
        /// </summary>
        /// <remarks>
        /// ID is a value that will uniquely identify an object.
        /// </remarks>
        protected bool IsValidID(uint id)
        {
            bool status = true;
            
            if ((id < CProcBlock.ID_Min) ||
                (id > CProcBlock.ID_Max))
            {
                status = false;
            }
            // Check increment for value which is not min or max
            else if ((id % CProcBlock.ID_Increment != 0) && 
                     (id != CProcBlock.ID_Max) &&
                     (id != CProcBlock.ID_Min))
            {
                status = false;
            }

            return status;
        }
        
        /// <summary>
        /// IsValidChannelName
        /// </summary>
        /// <remarks>
        /// Channel name property with max len 64
        /// </remarks>
        protected bool IsValidChannelName(string channelname)
        {
            bool status = true;
            
            // Null is rejected, so the setter keeps the earlier name.
            if (channelname == null)
            {
                status = false;
            }
            else if ((channelname.Length < CProcBlock.ChannelName_Min) ||
                (channelname.Length > CProcBlock.ChannelName_Max))
            {
                status = false;
            }

            return status;
        }
        
        /// <summary>
        /// IsValidChannelSecondaryName
        /// </summary>
        /// <remarks>
        /// Secondary name of a channel
        /// </remarks>
        protected bool IsValidChannelSecondaryName(string channelsecondaryname)
        {
            bool status = true;
            
            if (channelsecondaryname == null)
            {
                status = false;
            }
            else if ((channelsecondaryname.Length < CProcBlock.ChannelSecondaryName_Min) ||
                (channelsecondaryname.Length > CProcBlock.ChannelSecondaryName_Max))
            {
                status = false;
            }

            return status;
        }
        
        /// <summary>
        /// IsValidMute
        /// </summary>
        /// <remarks>
        /// 0 = off and 1 = on
        /// </remarks>
        protected bool IsValidMute(byte mute)
        {
            bool status = true;
            
            if ((mute < CProcBlock.Mute_Min) ||
                (mute > CProcBlock.Mute_Max))
            {
                status = false;
            }
            // Check increment for value which is not min or max
            else if ((mute % CProcBlock.Mute_Increment != 0) && 
                     (mute != CProcBlock.Mute_Max) &&
                     (mute != CProcBlock.Mute_Min))
            {
                status = false;
            }

            return status;
        }
        
        /// <summary>
        /// IsValidGainMin
        /// </summary>
        /// <remarks>
        /// User specified minimum gain
        /// </remarks>
        protected bool IsValidGainMin(decimal gainmin)
        {
            bool status = true;
            
            if ((Convert.ToInt64(gainmin * 1000) < Convert.ToInt64(CProcBlock.GainMin_Min * 1000)) ||
                (Convert.ToInt64(gainmin * 1000) > Convert.ToInt64(CProcBlock.GainMin_Max * 1000)))
            {
                status = false;
            }
            // Check increment for value which is not min or max
            else if ((Convert.ToInt64(gainmin * 1000) % Convert.ToInt64(CProcBlock.GainMin_Increment * 1000) != 0) && 
                     (gainmin != CProcBlock.GainMin_Max) &&
                     (gainmin != CProcBlock.GainMin_Min))
            {
                status = false;
            }

            return status;
        }
        
        /// <summary>
        /// IsValidGainMax
        /// </summary>
        /// <remarks>
        /// User specified max gain
        /// </remarks>
        protected bool IsValidGainMax(decimal gainmax)
        {
            bool status = true;
            
            if ((Convert.ToInt64(gainmax * 1000) < Convert.ToInt64(CProcBlock.GainMax_Min * 1000)) ||
                (Convert.ToInt64(gainmax * 1000) > Convert.ToInt64(CProcBlock.GainMax_Max * 1000)))
            {
                status = false;
            }
            // Check increment for value which is not min or max
            else if ((Convert.ToInt64(gainmax * 1000) % Convert.ToInt64(CProcBlock.GainMax_Increment * 1000) != 0) && 
                     (gainmax != CProcBlock.GainMax_Max) &&
                     (gainmax != CProcBlock.GainMax_Min))
            {
                status = false;
            }

            return status;
        }
        
        /// <summary>
        /// IsValidModelID
        /// </summary>
        /// <remarks>
        /// ID of the parent object (logical component for example)
        /// </remarks>
        protected bool IsValidModelID(uint modelid)
        {
            bool status = true;
            
            if ((modelid < CProcBlock.ModelID_Min) ||
                (modelid > CProcBlock.ModelID_Max))
            {
                status = false;
            }
            // Check increment for value which is not min or max
            else if ((modelid % CProcBlock.ModelID_Increment != 0) && 
                     (modelid != CProcBlock.ModelID_Max) &&
                     (modelid != CProcBlock.ModelID_Min))
            {
                status = false;
            }

            return status;
        }
        
    #endregion

    #region Filter Equals

        /// <summary>
        /// FilterEquals
        /// </summary>
        /// <remarks>
        /// Compares values within each property of the array class.
        /// </remarks>
        /// <returns>Boolean as to whether objects are equal (true) or not (false).</returns>
        public bool FilterEquals(CFilter[] other) 
        {
            // Compares element by element and stops at the first difference. An array of a
            // different length is never equal.
            bool equals = true;
            
            if (_Filter.Length != other.Length)
            {
                return (false);
            }

            for (int i=0; i<other.Length; i++)
            {
                equals = _Filter[i].Equals(other[i]);

                if (equals == false)
                {
                    break;
                }
            }

            return (equals);
        }
    #endregion

    #region CompressorObject Equals
        /// <summary>
        /// CompressorObjectEquals
        /// </summary>
        /// <remarks>
        /// Compares values within each property of the class.
        /// </remarks>
        /// <returns>Boolean as to whether objects are equal (true) or not (false).</returns>
        public bool CompressorObjectEquals(CCompressor other) 
        {
            return (_CompressorObject.Equals(other));
        }
    #endregion
    #region FeedbackElimination Equals
        /// <summary>
        /// FeedbackEliminationEquals
        /// </summary>
        /// <remarks>
        /// Compares values within each property of the class.
        /// </remarks>
        /// <returns>Boolean as to whether objects are equal (true) or not (false).</returns>
        public bool FeedbackEliminationEquals(CFeedbackElimination other) 
        {
            return (_FeedbackElimination.Equals(other));
        }
    #endregion
    #region DelayObject Equals
        /// <summary>
        /// DelayObjectEquals
        /// </summary>
        /// <remarks>
        /// Compares values within each property of the class.
        /// </remarks>
        /// <returns>Boolean as to whether objects are equal (true) or not (false).</returns>
        public bool DelayObjectEquals(CDelay other) 
        {
            return (_DelayObject.Equals(other));
        }
    #endregion
    #region LocationID Equals
        /// <summary>
        /// LocationIDEquals
        /// </summary>
        /// <remarks>
        /// Compares values within each property of the class.
        /// </remarks>
        /// <returns>Boolean as to whether objects are equal (true) or not (false).</returns>
        public bool LocationIDEquals(CLocationID other) 
        {
            return (_LocationID.Equals(other));
        }
    #endregion

    #region GetLocalObjectFromChild
        /// <summary>
        /// GetLocalObjectFromChild
        /// </summary>
        /// <remarks>
        /// Check child object for local object match.
        /// </remarks>
        /// <returns>The found local object, null if not.</returns>
        protected virtual dynamic GetLocalObjectFromChild(CLocationID locationid)
        {
            dynamic obj = null;

            if (obj == null)
            {
                // The first child that reports a match wins; later children are not asked.
                for ( int i=0; i<_Filter.Length; i++)
                {
                    obj = _Filter[i].GetLocalObject(locationid);
                    if (obj != null)
                    {
                        break;
                    }
                }
            }
            
            if (obj == null)
            {
                obj = _CompressorObject.GetLocalObject(locationid);
            }
            
            if (obj == null)
            {
                obj = _FeedbackElimination.GetLocalObject(locationid);
            }
            
            if (obj == null)
            {
                obj = _DelayObject.GetLocalObject(locationid);
            }

            return (obj);
        }
    #endregion
    #region SetLocalObjectToChild
        /// <summary>
        /// SetLocalObjectToChild
        /// </summary>
        /// <remarks>
        /// Sets child object for local object match.
        /// </remarks>
        /// <returns>The status of the attempted set.</returns>
        protected virtual bool SetLocalObjectToChild(CLocationID locationid, dynamic obj)
        {
            bool status = false;
            
            if (status == false)
            {
                for ( int i=0; i<_Filter.Length; i++)
                {
                    status = _Filter[i].SetLocalObject(locationid, obj);
                    if (status == true)
                    {
                        break;
                    }
                }
            }
            
            if (status == false)
            {
                status = _CompressorObject.SetLocalObject(locationid, obj);
            }
            
            if (status == false)
            {
                status = _FeedbackElimination.SetLocalObject(locationid, obj);
            }
            
            if (status == false)
            {
                status = _DelayObject.SetLocalObject(locationid, obj);
            }

            return (status);
        }
    #endregion

    #region INotifyPropertyChanged

        /// <summary>
        /// PropertyChanged
        /// </summary>
        /// <remarks>
        /// Raised when a property value changes.
        /// </remarks>
        public virtual event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// OnPropertyChanged
        /// </summary>
        /// <remarks>
        /// Raises PropertyChanged when notifications are enabled.
        /// </remarks>
        protected virtual void OnPropertyChanged(string name)
        {
            // Both conditions are needed: with no subscriber there is nothing to call, and with
            // _SendNotification false the notices are held back during bulk loads.
            if (PropertyChanged != null && _SendNotification == true)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

    #endregion

        /// <summary>
        /// ToString
        /// </summary>
        /// <remarks>
        /// Returns the channel name followed by its location nodes.
        /// </remarks>
        public override string ToString()
        {
            // With an empty name, the type name is returned. Otherwise the result is the name
            // followed by each location node as "ObjectID|Type". For example, a channel named
            // "Mic" at node 7 of type 1012 gives "Mic ( 7|1012 )".
            string text = ChannelName;

            if (text == string.Empty)
            {
                text = base.ToString();
            }
            else
            {
                text += " ( ";
                for (int i = 0; i < LocationID.IDNode.Length; i++)
                {
                    text += $"{LocationID.IDNode[i].ObjectID}|{LocationID.IDNode[i].Type} ";
                }
                text += ")";
            }

            return (text);
        }

        #endregion

        #region Xml Constructors

        /// <summary>
        /// Constructor from Xml
        /// </summary>
        /// <returns>New ProcBlock.</returns>
        public CProcBlock(XElement wProcBlockElement)
        {
            // This constructor does not chain to the parameterless one. The filter slots start
            // empty and are filled by the copies SetValues makes; SetDefaultValues is never run on
            // this path. The element must carry an ObjectType attribute.
            SetValues((CProcBlock)SerializeHelper.XElementToChannelHelper(wProcBlockElement, (string)wProcBlockElement.Attribute("ObjectType")));
            ExtInitializer();
        }
        #endregion

        /// <summary>
        /// Finishes setting up the runtime side of an object built from another object, a payload,
        /// bytes or XML. Filters must be filled before AllowSendingCommands and GroupName are set,
        /// because those setters loop over Filters. The parameterless constructor never calls this
        /// method, so on such an object Filters, OutputMeter and AudioPresence stay null until it
        /// is run.
        /// </summary>
        private void ExtInitializer()
        {
            // Filters holds the same CFilter instances as the array; it does not hold copies. If a
            // slot is replaced later through Filter or SetFilter, this collection is not updated.
            Filters = new ObservableCollection<CFilter>();
            for (int i = 0; i < Filter.Length; i++)
                Filters.Add(Filter[i]);
            // Subscribing to its own PropertyChanged is how value changes become device commands,
            // through CProcBlock_PropertyChanged.
            PropertyChanged += CProcBlock_PropertyChanged;
            AllowSendingCommands = true;
            GroupName = string.Empty;
            // The meter and the presence object are keyed by this channel's current LocationID, so
            // SetLocationNodes should have run before this point for the keys to match the device.
            // MeterManager is null until a CommandConsumer is attached.
            OutputMeter = new CMeter(LocationID, EMeterType.LevelIn, MeterManager);
            // Starts the meter at -99 so the display shows silence until the first reading
            // arrives.
            OutputMeter.Level = -99;
            OutputMeter.PropertyChanged += OutputMeter_PropertyChanged;
            AudioPresence = new CAudioPresence(LocationID, MeterManager);
            AudioPresence.PresenceValue = 0;
            AudioPresence.PropertyChanged += AudioPresence_PropertyChanged;
        }

        private void AudioPresence_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Passes the presence change on under this channel's own property name, so bindings on
            // the channel refresh.
            if (e.PropertyName == "PresenceValue")
                OnPropertyChanged("AudioPresenceValue");
        }

        private void OutputMeter_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Passes the meter level change on under this channel's own name.
            if (e.PropertyName == "Level")
                OnPropertyChanged("OutputMeterLevel");
        }

        /// <summary>
        /// Turns this channel's own property changes into device commands. Nothing is sent unless
        /// AllowSendingCommands is true, the edit mode is MacroRecord or Runtime, and a
        /// CommandConsumer is attached. Only Gain, GainMin, GainMax, Mute and the bulk "ProcBlock"
        /// notice produce commands; names, IDs and ModelID changes return without sending anything.
        /// </summary>
        private void CProcBlock_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (!AllowSendingCommands)
                return;
            if (EditMode == EEditMode.MacroRecord || EditMode == EEditMode.Runtime)
            {
                if (CommandConsumer == null)
                    return;
                // The sender has to be a CProcBlock because every command is built from that
                // object's LocationID and values. Any other sender is ignored.
                CProcBlock ChildObject = sender as CProcBlock;
                if (ChildObject == null)
                    return;
                IRCommand cmd = null;
                switch (e.PropertyName)
                {
                    case "Gain":
                        cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, ChildObject.LocationID, CProcBlock.Gain_PropertyID, Constants.EDataType.Decimal, ChildObject.Gain);
                        break;
                    case "GainMin":
                        cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, ChildObject.LocationID, CProcBlock.GainMin_PropertyID, Constants.EDataType.Decimal, ChildObject.GainMin);
                        break;
                    case "GainMax":
                        cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, ChildObject.LocationID, CProcBlock.GainMax_PropertyID, Constants.EDataType.Decimal, ChildObject.GainMax);
                        break;
                    case "Mute":
                        cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, ChildObject.LocationID, CProcBlock.Mute_PropertyID, Constants.EDataType.UInt_8, ChildObject.Mute);
                        break;
                    // "ProcBlock" is raised after a bulk load from payload or XML. It sends four
                    // commands in turn: Gain, GainMin and GainMax are sent inside this case, and
                    // the Mute command built last is sent by the shared SendCommand call after the
                    // switch. If that last SendCommand is moved or removed, Mute is no longer
                    // sent.
                    case "ProcBlock":
                        cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, ChildObject.LocationID, CProcBlock.Gain_PropertyID, Constants.EDataType.Decimal, ChildObject.Gain);
                        CommandConsumer.SendCommand(cmd);
                        cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, ChildObject.LocationID, CProcBlock.GainMin_PropertyID, Constants.EDataType.Decimal, ChildObject.GainMin);
                        CommandConsumer.SendCommand(cmd);
                        cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, ChildObject.LocationID, CProcBlock.GainMax_PropertyID, Constants.EDataType.Decimal, ChildObject.GainMax);
                        CommandConsumer.SendCommand(cmd);
                        cmd = ExtPacketHelpers.PropertyToIRCommand(GroupID, GroupName, ChildObject.LocationID, CProcBlock.Mute_PropertyID, Constants.EDataType.UInt_8, ChildObject.Mute);
                        break;
                    // Any other property name returns here, so the shared SendCommand below never
                    // receives a null command.
                    default:
                        return;
                }
                CommandConsumer.SendCommand(cmd);
            }
        }

        #region Interfaces

        #region Payload

        /// <summary>
        /// Payload Property
        /// </summary>
        /// <remarks>
        /// Convert the communication payload to and from a C1Packet class.
        /// </remarks>
        public C1Packet.SPayload Payload
        {
            get
            {
                C1Packet.SPayload tempPayload;
                GetPayloadData(out tempPayload);
                return (tempPayload);
            }
            set
            {
                // Setting the property is the same as a full load: ID, names and location are
                // applied and notices are raised for each field.
                SetPayloadData(value, false, true);
            }
        }

        #endregion

        #region Filters

        /// <summary>
        /// Filters
        /// </summary>
        /// <remarks>
        /// Gets ObservableCollection of Filters
        /// </remarks>
        [DisplayName("Filters")]
        public ObservableCollection<CFilter> Filters { get; private set; }

        #endregion

        #region OutputMeter

        /// <summary>
        /// OutputMeter
        /// </summary>
        /// <remarks>
        /// Gets Output meter
        /// </remarks>
        /// <summary>The processed level meter (OutputMeter).</summary>
        public CMeter ProcLevelMeter { get { return OutputMeter; } }

        public CMeter OutputMeter { get; private set; }

        /// <summary>
        /// MetersEnable
        /// </summary>
        /// <remarks>
        /// Enables (or disables) meters
        /// </remarks>
        public bool MetersEnable
        {
            set
            {
                if (MeterManager == null)
                    return;
                // The meter manager is given a new meter carrying only the location and type of
                // OutputMeter, so adding or removing it never touches the displayed meter itself.
                // Nothing happens without a meter manager.
                CMeter[] meters = { new CMeter() { LocationID = OutputMeter.LocationID, MeterType = OutputMeter.MeterType } };
                if (value)
                    MeterManager.AddMeters(meters);
                else
                    MeterManager.RemoveMeters(meters);
            }
        }

        #endregion

        #region AudioPresence

        /// <summary>
        /// AudioPresence
        /// </summary>
        /// <remarks>
        /// Gets audio presence
        /// </remarks>
        public CAudioPresence AudioPresence { get; private set; }

        /// <summary>
        /// MeterManager
        /// </summary>
        /// <remarks>
        /// Gets meter manager
        /// </remarks>
        public IMeterManagerExt MeterManager
        {
            // The meter manager comes from the command consumer, so meters work only after
            // CommandConsumer is set.
            get
            {
                if (CommandConsumer == null) { return (null); }
                else { return (CommandConsumer.MeterMgr); }
            }
        }
        #endregion

        #region RoutableType

        /// <summary>
        /// RoutableType
        /// </summary>
        /// <remarks>
        /// Gets the type of module (i.e. what GPIOs it supports)
        /// </remarks>
        public ERoutableType RoutableType
        {
            get
            {
                return ERoutableType.ProcBlock;
            }
        }

        #endregion

        #region DataType

        /// <summary>
        /// DataType
        /// </summary>
        /// <remarks>
        /// gets the data type associated with an EMode
        /// </remarks>
        public Constants.EDataType DataType
        {
            get
            {
                return Constants.EDataType.ProcBlock;
            }
        }

        #endregion

        #region AllowSendingCommands

        /// <summary>
        /// AllowSendingCommands
        /// </summary>
        /// <remarks>
        /// Gets and sets string property of the AllowSendingCommands value
        /// </remarks>
        public bool AllowSendingCommands
        {
            get
            {
                return _allowSendingCommands;
            }
            set
            {
                // The flag is pushed to each filter, the compressor, the delay and the feedback
                // eliminator so the whole channel is silenced or released together. This needs
                // Filters to exist; see ExtInitializer.
                _allowSendingCommands = value;
                foreach (var filterItem in Filters)
                    filterItem.AllowSendingCommands = _allowSendingCommands;
                CompressorObject.AllowSendingCommands = _allowSendingCommands;
                DelayObject.AllowSendingCommands = _allowSendingCommands;
                FeedbackElimination.AllowSendingCommands = _allowSendingCommands;
            }
        }

        #endregion

        #region GroupName

        /// <summary>
        /// GroupName
        /// </summary>
        /// <remarks>
        /// Gets and sets string property of the GroupName value
        /// </remarks>
        public string GroupName
        {
            get
            {
                return _groupName;
            }
            set
            {
                // The group name and the group ID below go into every command built for this
                // channel and its children, so they are kept the same across the tree.
                _groupName = value;
                foreach (var filterItem in Filters)
                    filterItem.GroupName = _groupName;
                CompressorObject.GroupName = _groupName;
                DelayObject.GroupName = _groupName;
                FeedbackElimination.GroupName = _groupName;
            }
        }

        #endregion

        #region GroupID

        /// <summary>
        /// GroupID
        /// </summary>
        /// <remarks>
        /// Gets and sets uint property of the GroupID value
        /// </remarks>
        public uint GroupID
        {
            get
            {
                return _groupID;
            }
            set
            {
                _groupID = value;
                foreach (var filterItem in Filters)
                    filterItem.GroupID = _groupID;
                CompressorObject.GroupID = _groupID;
                DelayObject.GroupID = _groupID;
                FeedbackElimination.GroupID = _groupID;
            }
        }

        #endregion

        #region EditMode

        /// <summary>
        /// EditMode
        /// </summary>
        /// <remarks>
        /// Gets and sets property of the EditMode value
        /// </remarks>
        public EEditMode EditMode
        {
            get
            {
                return _editMode;
            }
            set
            {
                // The children follow the same edit mode, and that mode decides whether their
                // changes are sent as commands.
                _editMode = value;
                foreach (var filterItem in Filters)
                    filterItem.EditMode = _editMode;
                CompressorObject.EditMode = _editMode;
                DelayObject.EditMode = _editMode;
                FeedbackElimination.EditMode = _editMode;
            }
        }

        #endregion

        #region CanEditRuntime

        /// <summary>
        /// CanEditRuntime
        /// </summary>
        /// <remarks>
        /// Gets and sets property of the CanEditRuntime value
        /// </remarks>
        public bool CanEditRuntime
        {
            get
            {
                return _canEditRuntime;
            }
            set
            {
                _canEditRuntime = value;
                foreach (var filterItem in Filters)
                    filterItem.CanEditRuntime = _canEditRuntime;
                CompressorObject.CanEditRuntime = _canEditRuntime;
                DelayObject.CanEditRuntime = _canEditRuntime;
                FeedbackElimination.CanEditRuntime = _canEditRuntime;
            }
        }

        #endregion

        #region CommandConsumer

        /// <summary>
        /// CommandConsumer
        /// </summary>
        /// <remarks>
        /// Gets and sets property of the CommandConsumer value
        /// </remarks>
        public ICommandConsumer CommandConsumer
        {
            get
            {
                return _commandConsumer;
            }
            set
            {
                // The consumer is passed down to every filter, the compressor, the delay and the
                // feedback eliminator, so the whole channel sends through one route. The
                // OutputMeter and AudioPresence dereferences below need ExtInitializer to have run
                // first.
                _commandConsumer = value;
                foreach (var filterItem in Filters)
                    filterItem.CommandConsumer = _commandConsumer;
                CompressorObject.CommandConsumer = _commandConsumer;
                DelayObject.CommandConsumer = _commandConsumer;
                FeedbackElimination.CommandConsumer = _commandConsumer;
                // A null consumer leaves the meters pointing at the previous meter manager; they
                // are not cleared.
                if (_commandConsumer != null)
                {
                    OutputMeter.MeterConsumer = _commandConsumer.MeterMgr;
                    AudioPresence.MeterConsumer = _commandConsumer.MeterMgr;
                }
            }
        }

        #endregion

        #endregion

        #region Serialize

        /// <summary>
        /// Serialize method override for deserialization
        /// </summary>
        /// <returns>Input represented as an XElement object</returns>
        /// <remarks>
        /// Serializes the object so that can be thrown on the clipboard
        /// </remarks>
        public XElement Serialize()
        {
            // The wrapper carries RmRType and ObjectType. The XML constructor reads ObjectType
            // back to rebuild the object, so the two must stay the same.
            XElement result = new XElement("RmRObj",
                new XAttribute("RmRType", "CProcBlock"),
                new XAttribute("ObjectType", "DmsProtocol_V1.CProcBlock"));
            result.Add(SerializeHelper.ClrObjToXElementHelper(this));
            return result;
        }

        #endregion

        #region CopyToClipboard

        /// <summary>
        /// CopyToClipboard method
        /// </summary>
        /// <remarks>
        /// Builds the payload of the object
        /// </remarks>
        public void CopyToClipboard()
        {
            C1Packet.SPayload tempPayload;
            // Only builds the payload; nothing is placed on the clipboard and the result is
            // discarded.
            GetPayloadData(out tempPayload);
        }

        #endregion

        #region PasteFromClipboard

        /// <summary>
        /// PasteFromClipboard method
        /// </summary>
        /// <remarks>
        /// Pasting is not supported for this type of object
        /// </remarks>
        public void PasteFromClipboard()
        {
            // We can't paste anything for this type of object
        }

        #endregion

        #region CanPasteFromClipboard

        /// <summary>
        /// CanPasteFromClipboard method
        /// </summary>
        /// <remarks>
        /// Checks to see if if an object can be pasted from the clipboard
        /// </remarks>
        /// <returns>true if an object can be pasted, false if not</returns>
        public bool CanPasteFromClipboard()
        {
            return false;
        }

        private string ClipboardFormatString
        {
            get
            {
                // The format name includes the location's version number, so a payload is tied to
                // the version it was made with. Example: version 1 gives "Utah_CProcBlock_v1".
                return "Utah_" + GetType().Name + "_v" + this.LocationID.VersionNumber.ToString();
            }
        }

        #endregion

        #region Delay

        [DisplayName("Delay")]
        public CDelay Delay
        {
            get
            {
                return DelayObject;
            }
        }

        #endregion

        #region Compressor
        [DisplayName("Compressor")]
        public CCompressor Compressor
        {
            get
            {
                return CompressorObject;
            }
        }
        #endregion

        public void DefaultChannel()
        {
            // Resets every value except the primary name, which is saved first and restored
            // afterwards. The secondary name is cleared, and the location must be rebuilt with
            // SetLocationNodes.
            string tempname = ChannelName;
            SetDefaultValues();
            ChannelName = tempname;
        }

        public bool SetPayloadData(C1Packet.SPayload payload, bool isCopy)
        {
            // Keeps notifications on; this overload exists to match the interface with two
            // parameters.
            return SetPayloadData(payload, isCopy, true);
        }

        public void SetMeter(CMeter meter)
        {
            // Only input-type meter readings are accepted. Readings of any other type are ignored.
            if (meter.MeterType == EMeterType.LevelIn)
            {
                OutputMeter.Level = meter.Level;
            }
            return;
        }

        public void SetAudioPresence(CAudioPresence audioPresence)
        {
            // Only the presence value is copied; the local AudioPresence object stays the same, so
            // its subscriptions stay in place.
            AudioPresence.PresenceValue = audioPresence.PresenceValue;
            return;
        }

        public void SetGatePresence(CGatePresence gatePresence)
        {
            return;
        }

        #region IDisposable Support
        public void Dispose()
        {
            // Removes the three handlers added in ExtInitializer. The null checks cover objects
            // made by the parameterless constructor, where the meters were never created. Child
            // objects are not disposed here.
            PropertyChanged -= CProcBlock_PropertyChanged;

            if (OutputMeter != null)
                OutputMeter.PropertyChanged -= OutputMeter_PropertyChanged;
            if (AudioPresence != null)
                AudioPresence.PropertyChanged -= AudioPresence_PropertyChanged;
        }
        #endregion
    }
}
